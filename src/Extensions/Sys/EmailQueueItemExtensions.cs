/*
 * Gives an email queue item access to its attachments, business and sending user; attachments come
 * from EmailQueueItemAttachments.List filtered on the item's Id, the other two from Get calls by
 * stored id.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class EmailQueueItemExtensions
    {
        public static BaseList<EmailQueueItemAttachment> GetAttachments(this EmailQueueItem entity)
        {
            // List arguments other than the filter are hard-coded.
            return EmailQueueItemAttachments.List(1, 25, "Id", eSortDirection.Ascending, emailqueueitem: entity.Id);
        }
        public static Business GetBusiness(this EmailQueueItem entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
        public static User GetFromUser(this EmailQueueItem entity)
        {
            return Users.Get(entity.FromUserId);
        }
    }
}
