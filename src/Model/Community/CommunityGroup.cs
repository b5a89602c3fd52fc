/*
 * Holds a community group as plain properties matched to JSON by name, with no logic of its own.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Community
{
    public class CommunityGroup : ModelBase
    {
        public int BusinessId { get; set; }
        public int UserId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// GroupAccess is a free string that is not checked here.
        /// </summary>
        public string GroupAccess { get; set; }
        /// <summary>
        /// This stays null until it is set.
        /// </summary>
        public List<int> Members { get; set; }
    }
}
