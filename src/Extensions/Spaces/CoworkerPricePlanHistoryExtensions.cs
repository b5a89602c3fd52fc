using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Data.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    /// <summary>
    /// Extension methods for the CoworkerPricePlanHistory entity
    /// </summary>
    public static class CoworkerPricePlanHistoryExtensions
    {
        /// <summary>
        /// Return a Coworker related to a CoworkerPricePlanHistory
        /// </summary>
        /// <param name="entity">The CoworkerPricePlanHistory</param>
        /// <returns>A Coworker or NULL</returns>
        public static Coworker GetCoworker(this CoworkerPricePlanHistory entity)
        {
            // Resolves CoworkerId on each call. The summary allows null, so callers should check
            // the result.
            return Telmera.Coworking.API.Connector.Data.Spaces.Coworkers.Get(entity.CoworkerId);
        }
    }
}
