/*
 * Resolves the business that a booking availability exception belongs to. It passes the
 * exception's BusinessId to Businesses.Get and returns whatever that call returns.
 */
namespace Telmera.Coworking.API.Connector.Extensions.Spaces {

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public static class BookingAvailabilityExceptionExtensions {
        /// <summary>
        /// Nothing is stored on the entity, so every call repeats the Get. A null entity throws
        /// NullReferenceException when BusinessId is read.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Sys.Business GetBusiness(this  Telmera.Coworking.API.Connector.Model.Spaces.BookingAvailabilityException entity) {
            return Telmera.Coworking.API.Connector.Data.Sys.Businesses.Get(entity.BusinessId);
        }
    }

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
