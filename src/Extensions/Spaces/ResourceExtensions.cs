using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Extensions.Spaces
{
    public static class ResourceExtensions
    {
        /// <summary>
        /// Gets the list of time slots associated with this resource.
        /// </summary>
        public static BaseList<ResourceTimeSlot> GetTimeSlots(this Resource entity)
        {
            // Filters by resource id in the fifth argument, with fixed arguments 1 and 25 and Id
            // ascending order.
            return ResourceTimeSlots.List(1, 25, "Id", eSortDirection.Ascending, entity.Id);
        }
        /// <summary>
        /// Gets the list of bookings for this resource.
        /// </summary>
        public static BaseList<Booking> GetBookings(this Resource entity)
        {
            // Uses the same argument layout as the time-slot query, with the resource id in fifth
            // position.
            return Bookings.List(1, 25, "Id", eSortDirection.Ascending, entity.Id);
        }
        public static Business GetBusiness(this Resource entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
        /// <summary>
        /// Gets the space type associated with this resource.
        /// </summary>
        public static ResourceType GetResourceType(this Resource entity)
        {
            // Resolves ResourceTypeId through ResourceTypes, the type the summary calls a space
            // type.
            return ResourceTypes.Get(entity.ResourceTypeId);
        }
    }

    public static class ResourceTimeSlotExtensions
    {
        public static Resource GetResource(this ResourceTimeSlot entity)
        {
            // Resolves the owning resource by ResourceId.
            return Resources.Get(entity.ResourceId);
        }
    }

    public static class ResourceTypeExtensions
    {
        /// <summary>
        /// Gets the list of resources with this space type.
        /// </summary>
        public static BaseList<Resource> GetResources(this ResourceType entity)
        {
            // Filters resources by type id in the seventh argument, after two nulls. Moving it
            // changes which filter receives the id.
            return Resources.List(1, 25, "Id", eSortDirection.Ascending, null, null, entity.Id);
        }
        public static Business GetBusiness(this ResourceType entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }

    public static class TeamExtensions
    {
        public static Business GetBusiness(this Team entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
        /// <summary>
        /// Gets the paying member for this team.
        /// </summary>
        public static Coworker GetPayingMember(this Team entity)
        {
            // PayingMemberId is resolved as a Coworker record, with a new lookup on each call.
            return Coworkers.Get(entity.PayingMemberId);
        }
    }

}
