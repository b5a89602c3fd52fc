/*
 * Adds two lookups to a coworker Google calendar link, one for its resource and one for its
 * coworker. Each reads a single id from the entity and hands it to the matching data accessor's
 * Get.
 */
namespace Telmera.Coworking.API.Connector.Extensions.Spaces {

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public static class CoworkerGoogleCalendarExtensions {
        /// <summary>
        /// Calls Resources.Get with ResourceId on every call and returns the result directly,
        /// without storing it back on the entity.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Spaces.Resource GetResource(this  Telmera.Coworking.API.Connector.Model.Spaces.CoworkerGoogleCalendar entity) {
            return Telmera.Coworking.API.Connector.Data.Spaces.Resources.Get(entity.ResourceId);
        }

        /// <summary>
        /// Follows the same pattern with CoworkerId and Coworkers.Get. The two methods share no
        /// state and can be called in any order.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Spaces.Coworker GetCoworker(this  Telmera.Coworking.API.Connector.Model.Spaces.CoworkerGoogleCalendar entity) {
            return Telmera.Coworking.API.Connector.Data.Spaces.Coworkers.Get(entity.CoworkerId);
        }
    }

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
