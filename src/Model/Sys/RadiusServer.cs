using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// A single Radius server, which connects to a Radius based Internet network controller
    /// </summary>
    public class RadiusServer : ModelBase
    {
        /// <summary>
        /// Id of the Business which owns this record
        /// </summary>
        public int BusinessId { set; get; }
        /// <summary>
        /// Details of the Business which owns this record
        /// </summary>
        public Business Business { set; get; }

        /// <summary>
        /// AccountPort and AuthPort are strings, so the 1813 and 1812 defaults are not applied
        /// here; an unset port stays null and needs parsing before use as a number. RadiusIp1,
        /// RadiusIp2 and the ZeroTier ids are likewise plain strings with no validation in this
        /// class.
        /// </summary>
        public override string ToString()
        {
            // Prints Name, not Vendor; a null Name gives an empty string.
            return String.Format("{0}", this.Name);
        }

        /// <summary>
        /// Radius internet controller provider
        /// </summary>
        public string Vendor { set; get; }
        /// <summary>
        /// Description of the controller as it appears internally so coworkers can identify it
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// If the radius controller is online and being used or not
        /// </summary>
        public bool Active { set; get; }
        /// <summary>
        /// Notes about this controller (internal only)
        /// </summary>
        public string Description { set; get; }

        /// <summary>
        /// ZeroTier Customer Id value for the radius controller
        /// </summary>
        public string CustomerId { set; get; }
        /// <summary>
        /// ZeroTier Network Id value for the radius controller
        /// </summary>
        public string NetworkId { set; get; }
        /// <summary>
        /// ZeroTier Captive Portal Id value for the radius controller
        /// </summary>
        public string CaptivePortalId { set; get; }
        /// <summary>
        /// ZeroTier SplashPage Id value for the radius controller
        /// </summary>
        public string SplashPageId { set; get; }
        /// <summary>
        /// Radius ip 1
        /// </summary>
        public string RadiusIp1 { set; get; }
        /// <summary>
        /// Radius Ip 2
        /// </summary>
        public string RadiusIp2 { set; get; }
        /// <summary>
        /// Accounting UDP port for Events: defaults to 1813
        /// </summary>
        public string AccountPort { set; get; }
        /// <summary>
        /// Authentication UDP port for Events: defaults to 1812
        /// </summary>
        public string AuthPort { set; get; }
        /// <summary>
        /// Shared Secret, used to encrypt passwords
        /// </summary>
        public string SharedSecret { set; get; }
    }
}
