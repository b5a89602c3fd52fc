/*
 * Carries a task for a coworker, with its responsible user id, due date, completion flag and
 * notification flags.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Crm
{
    public class CoworkerTask : ModelBase
    {
        public int BusinessId { get; set; }
        public int CoworkerId { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public string TaskListName { get; set; }
        /// <summary>
        /// A nullable Guid, so a task need not point to a task item.
        /// </summary>
        public Guid? TaskItemUniqueId { get; set; }
        public bool? Completed { get; set; }
        public DateTime? DueDate { get; set; }
        public bool? Reminded { get; set; }
        public int ResponsibleId { get; set; }
        public bool? NotifyByEmail { get; set; }
        public bool? DisplayToEveryone { get; set; }
        /// <summary>
        /// Kept beside DueDate as a second timestamp; neither is derived from the other here.
        /// </summary>
        public DateTime? DueDateLocal { get; set; }
    }
}
