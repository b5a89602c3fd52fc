/*
 * Holds a subscriber group as plain properties matched to JSON by name, with no logic of its own.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class SubscriberGroup : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// This int list stays null until it is set.
        /// </summary>
        public List<int> NewsLetterSubscribers { get; set; }
        /// <summary>
        /// The six AutoAdd flags are independent nullable bools; a missing one stays null, and none
        /// is acted on in this class.
        /// </summary>
        public bool? AutoAddMembers { get; set; }
        public bool? AutoAddContacts { get; set; }
        public bool? AutoAddBookings { get; set; }
        public bool? AutoAddEvents { get; set; }
        public bool? AutoAddVisitors { get; set; }
        public bool? AutoAddPayingMembers { get; set; }
    }
}
