/*
 * Defines a named task list for a business, with tariff ids and flags named for new contacts, new
 * members and cancellations.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Crm
{
    public class TaskList : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public bool? Active { get; set; }
        /// <summary>
        /// Null until assigned, because no initializer creates an empty list.
        /// </summary>
        public List<int> Tariffs { get; set; }
        public bool? AssignToNewContacts { get; set; }
        public bool? AssignToNewMembers { get; set; }
        public bool? AssignToCancellations { get; set; }
    }
}
