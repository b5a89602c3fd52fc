/*
 * Holds an application record as plain properties matched to JSON by name, with no logic of its
 * own.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Apps
{
    public class Application : ModelBase
    {
        public int DeveloperId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so it stays null when absent instead of reading as false.
        /// </summary>
        public bool? Published { get; set; }
        public string ApplicationKey { get; set; }
        public string SecretKey { get; set; }
        public string ShortDescription { get; set; }
        public string Description { get; set; }
        public string InstallUrl { get; set; }
        /// <summary>
        /// This has no initializer, so it stays null when the JSON omits it.
        /// </summary>
        public List<int> RequiredRoles { get; set; }
    }
}
