/*
 * Holds one mail account's settings: incoming and outgoing server names, ports, SSL flags and
 * credentials, plus notification and reply-to addresses.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Crm
{
    public class EmailAccount : ModelBase
    {
        public int BusinessId { get; set; }
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
        public bool? Active { get; set; }
        public bool? SendNotificationOnNewMessages { get; set; }
        public string NotificationEmailAddress { get; set; }
        /// <summary>
        /// The incoming fields are separate from the outgoing ones, so each side can use its own
        /// server, port and login.
        /// </summary>
        public string IncomingServer { get; set; }
        public string IncomingServerType { get; set; }
        public int? IncomingServerPort { get; set; }
        public bool? IncomingServerSsl { get; set; }
        public string IncomingServerUsername { get; set; }
        public string IncomingServerPassword { get; set; }
        public string DeleteMessageSettings { get; set; }
        public string OutgoingServer { get; set; }
        public int? OutgoingServerPort { get; set; }
        public bool? OutgoingServerSsl { get; set; }
        public string OutgoingServerUsername { get; set; }
        public string OutgoingServerPassword { get; set; }
        public string ReplyToEmail { get; set; }
        /// <summary>
        /// LastCheckTime, LastMessageId and ErrorCount are nullable and stay null until they are
        /// set.
        /// </summary>
        public DateTime? LastCheckTime { get; set; }
        public int? LastMessageId { get; set; }
        public int? ErrorCount { get; set; }
    }
}
