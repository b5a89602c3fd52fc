using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    /// <summary>
    /// Extension methods for the CoworkerDelivery entity
    /// </summary>
    public static class CoworkerDeliveryExtensions
    {
        /// <summary>
        /// Return a Business related to a CoworkerDelivery
        /// </summary>
        /// <param name="entity">The CoworkerDelivery</param>
        /// <returns>A Business or NULL</returns>
        public static Business GetBusiness(this CoworkerDelivery entity)
        {
            // Resolves BusinessId with a fresh lookup on each call; nothing is stored on the
            // delivery, so repeated calls repeat the lookup.
            return Telmera.Coworking.API.Connector.Data.Sys.Businesses.Get(entity.BusinessId);
        }
        /// <summary>
        /// Return a Coworker related to a CoworkerDelivery
        /// </summary>
        /// <param name="entity">The CoworkerDelivery</param>
        /// <returns>A Coworker or NULL</returns>
        public static Coworker GetCoworker(this CoworkerDelivery entity)
        {
            // Resolves CoworkerId independently of GetBusiness, so a delivery may return a
            // coworker but no business, or the reverse.
            return Telmera.Coworking.API.Connector.Data.Spaces.Coworkers.Get(entity.CoworkerId);
        }
    }
}
