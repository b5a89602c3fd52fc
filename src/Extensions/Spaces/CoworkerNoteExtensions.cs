using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Data.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    /// <summary>
    /// Extension methods for the CoworkerNote entity
    /// </summary>
    public static class CoworkerNoteExtensions
    {
        /// <summary>
        /// Return a Coworker related to a CoworkerNote
        /// </summary>
        /// <param name="entity">The CoworkerNote</param>
        /// <returns>A Coworker or NULL</returns>
        public static Coworker GetCoworker(this CoworkerNote entity)
        {
            // Looks up the note's coworker by CoworkerId on each call; the summary allows a null
            // result.
            return Telmera.Coworking.API.Connector.Data.Spaces.Coworkers.Get(entity.CoworkerId);
        }
    }
}
