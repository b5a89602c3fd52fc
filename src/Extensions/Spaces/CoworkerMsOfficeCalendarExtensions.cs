using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Data.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    /// <summary>
    /// Extension methods for the CoworkerMsOfficeCalendar entity
    /// </summary>
    public static class CoworkerMsOfficeCalendarExtensions
    {
        /// <summary>
        /// Return a Resource related to a CoworkerMsOfficeCalendar
        /// </summary>
        /// <param name="entity">The CoworkerMsOfficeCalendar</param>
        /// <returns>A Resource or NULL</returns>
        public static Resource GetResource(this CoworkerMsOfficeCalendar entity)
        {
            // The calendar links both a Resource and a Coworker; each is resolved by its own id
            // with a separate lookup.
            return Telmera.Coworking.API.Connector.Data.Spaces.Resources.Get(entity.ResourceId);
        }
        /// <summary>
        /// Return a Coworker related to a CoworkerMsOfficeCalendar
        /// </summary>
        /// <param name="entity">The CoworkerMsOfficeCalendar</param>
        /// <returns>A Coworker or NULL</returns>
        public static Coworker GetCoworker(this CoworkerMsOfficeCalendar entity)
        {
            // Independent of GetResource, so either may return null while the other returns an
            // entity.
            return Telmera.Coworking.API.Connector.Data.Spaces.Coworkers.Get(entity.CoworkerId);
        }
    }
}
