/*
 * Extends NewsLetterSubscriber with two list helpers and one single lookup. The lists return the
 * subscriber's groups and activities by passing its Id to the matching List call. The lookup
 * resolves the owning Business from BusinessId.
 */
using Telmera.Coworking.API.Connector.Data.Content;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Model.Sys;
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class NewsLetterSubscriberExtensions
    {
        public static BaseList<SubscriberGroup> GetGroups(this NewsLetterSubscriber entity)
        {
            // The subscriber Id goes seventh, after two nulls.
            return SubscriberGroups.List(1, 25, "Id", eSortDirection.Ascending, null, null, entity.Id);
        }
        public static BaseList<SubscriberActivity> GetActivities(this NewsLetterSubscriber entity)
        {
            // Here the subscriber Id is the fifth argument, right after the fixed sort values.
            return SubscriberActivities.List(1, 25, "Id", eSortDirection.Ascending, entity.Id);
        }
        public static Business GetBusiness(this NewsLetterSubscriber entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }

}
