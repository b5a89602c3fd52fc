/*
 * Names one attachment, with its extension, for a queued email item id.
 */
namespace Telmera.Coworking.API.Connector.Model.Sys
{
    public class EmailQueueItemAttachment : ModelBase
    {
        public int EmailQueueItemId { get; set; }
        public string Name { get; set; }
        public string Extension { get; set; }
    }
}
