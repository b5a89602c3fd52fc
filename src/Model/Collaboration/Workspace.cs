/*
 * Holds a workspace as plain properties matched to JSON by name, with no logic of its own.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Collaboration
{
    public class Workspace : ModelBase
    {
        public int BusinessId { get; set; }
        public int AdministratorId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The three flags are nullable, so absence stays null.
        /// </summary>
        public bool? VisibleInMySpaces { get; set; }
        public bool? VisibleByEveryone { get; set; }
        public bool? Archived { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Members has no initializer; it stays null unless it is set or read from JSON.
        /// </summary>
        public List<int> Members { get; set; }
    }
}
