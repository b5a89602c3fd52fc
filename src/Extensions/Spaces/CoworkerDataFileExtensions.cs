using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Data.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    /// <summary>
    /// Extension methods for the CoworkerDataFile entity
    /// </summary>
    public static class CoworkerDataFileExtensions
    {
        /// <summary>
        /// Return a Coworker related to a CoworkerDataFile
        /// </summary>
        /// <param name="entity">The CoworkerDataFile</param>
        /// <returns>A Coworker or NULL</returns>
        public static Coworker GetCoworker(this CoworkerDataFile entity)
        {
            // Looks up by CoworkerId each time it is called. The summary allows a null result, so
            // callers should check before using the coworker.
            return Telmera.Coworking.API.Connector.Data.Spaces.Coworkers.Get(entity.CoworkerId);
        }
    }
}
