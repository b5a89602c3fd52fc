/*
 * Resolves the email queue item an attachment is linked to by passing its EmailQueueItemId to
 * EmailQueueItems.Get and returning the result.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class EmailQueueItemAttachmentExtensions
    {
        public static EmailQueueItem GetEmailQueueItem(this EmailQueueItemAttachment entity)
        {
            return EmailQueueItems.Get(entity.EmailQueueItemId);
        }
    }
}
