/*
 * Holds a newsletter subscriber as plain properties matched to JSON by name, with no logic of its
 * own.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class NewsLetterSubscriber : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public string CompanyName { get; set; }
        public string Language { get; set; }
        public string Email { get; set; }
        public string VisitReason { get; set; }
        /// <summary>
        /// The three flags are independent nullable bools, so a missing one stays null.
        /// </summary>
        public bool? Active { get; set; }
        public bool? Viewed { get; set; }
        public bool? Clicked { get; set; }
        /// <summary>
        /// Groups has no initializer and stays null until it is set or read from JSON.
        /// </summary>
        public List<int> Groups { get; set; }
    }
}
