/*
 * Resolves a help desk comment's parent message through HelpDeskMessages.Get and its coworker
 * through Coworkers.Get, using the HelpDeskMessageId and CoworkerId stored on the comment.
 */
using Telmera.Coworking.API.Connector.Data.Support;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Support;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Support
{
    public static class HelpDeskCommentExtensions
    {
        public static HelpDeskMessage GetHelpDeskMessage(this HelpDeskComment entity)
        {
            return HelpDeskMessages.Get(entity.HelpDeskMessageId);
        }
        public static Coworker GetCoworker(this HelpDeskComment entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }
    }
}
