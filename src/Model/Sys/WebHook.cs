/*
 * Configures a named web hook for a business: an action name, a target URL and an active flag,
 * plus an error count, the last error and the last trigger time.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    public class WebHook : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public string Action { get; set; }
        public string Description { get; set; }
        public string Url { get; set; }
        public bool? Active { get; set; }
        public string LastError { get; set; }
        public int? ErrorCount { get; set; }
        public DateTime? LastTrigger { get; set; }
    }
}
