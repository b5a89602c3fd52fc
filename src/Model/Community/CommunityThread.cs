/*
 * Holds a community thread as plain properties matched to JSON by name, with no logic of its own.
 */
using System;
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Community
{
    public class CommunityThread : ModelBase
    {
        public int BusinessId { get; set; }
        public int CommunityGroupId { get; set; }
        public int UserId { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public bool? InstantDelivery { get; set; }
        /// <summary>
        /// Tags is one string and is not split here.
        /// </summary>
        public string Tags { get; set; }
        public bool? Private { get; set; }
        /// <summary>
        /// Guests has no initializer and stays null until set.
        /// </summary>
        public List<int> Guests { get; set; }
        /// <summary>
        /// Stored as given, not updated from messages here.
        /// </summary>
        public DateTime? LastMessageDate { get; set; }
    }
}
