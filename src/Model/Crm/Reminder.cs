/*
 * Defines a reminder for a business: the people it targets, when it fires, and the action it
 * takes.
 */
using System;
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Crm
{
    public class Reminder : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public bool? ForAllContacts { get; set; }
        public bool? ForAllMembers { get; set; }
        public int CoworkerId { get; set; }
        /// <summary>
        /// A list of tariff ids; it stays null until assigned, because no initializer creates it.
        /// </summary>
        public List<int> Tariffs { get; set; }
        public string ReminderType { get; set; }
        /// <summary>
        /// ReminderDate and the day-count fields are all nullable, so any of them may be absent.
        /// </summary>
        public DateTime? ReminderDate { get; set; }
        public int? DaysAfterSignup { get; set; }
        public int ProductId { get; set; }
        public int? DaysAfterRenewal { get; set; }
        public int? DaysBeforeRenewal { get; set; }
        public string ReminderAction { get; set; }
        public string Email { get; set; }
        public int CannedResponseId { get; set; }
        public DateTime? NextProcessTime { get; set; }
    }
}
