/*
 * Resolves the coworker and the business behind a failed check-in record. It forwards CoworkerId
 * or BusinessId to the matching data accessor's Get.
 */
namespace Telmera.Coworking.API.Connector.Extensions.Spaces {

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public static class FailedCheckinExtensions {
        /// <summary>
        /// A null entity fails with NullReferenceException before any lookup, because CoworkerId is
        /// read first.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Spaces.Coworker GetCoworker(this  Telmera.Coworking.API.Connector.Model.Spaces.FailedCheckin entity) {
            return Telmera.Coworking.API.Connector.Data.Spaces.Coworkers.Get(entity.CoworkerId);
        }

        /// <summary>
        /// Works independently of GetCoworker. Each method issues its own Get, so fetching both the
        /// coworker and the business makes two calls.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Sys.Business GetBusiness(this  Telmera.Coworking.API.Connector.Model.Spaces.FailedCheckin entity) {
            return Telmera.Coworking.API.Connector.Data.Sys.Businesses.Get(entity.BusinessId);
        }
    }

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
