/*
 * Maps a domain URL to a business, with an active flag, a proxy flag and an optional from-to
 * active window.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    public class BusinessDomain : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public string DomainUrl { get; set; }
        public bool? Active { get; set; }
        public bool? SslProxy { get; set; }
        public DateTime? ActiveFrom { get; set; }
        public DateTime? ActiveTo { get; set; }
    }
}
