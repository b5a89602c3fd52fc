/*
 * Lists a help desk message's comments and resolves its coworker; comments come from one
 * HelpDeskComments.List call filtered on the message's Id, and the coworker from Coworkers.Get by
 * CoworkerId.
 */
using Telmera.Coworking.API.Connector.Data.Support;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Support;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Support
{
    public static class HelpDeskMessageExtensions
    {
        public static BaseList<HelpDeskComment> GetComments(this HelpDeskMessage entity)
        {
            // The arguments 1, 25, "Id" and ascending order are hard-coded.
            return HelpDeskComments.List(1, 25, "Id", eSortDirection.Ascending, helpdeskmessage: entity.Id);
        }
        public static Coworker GetCoworker(this HelpDeskMessage entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }
    }
}
