/*
 * Resolves the two IDs stored on a CrmOpportunity into full objects. CrmBoardColumnId goes to
 * CrmBoardColumns.Get and CoworkerId goes to Coworkers.Get, with a new lookup on each call.
 */
using Telmera.Coworking.API.Connector.Data.Crm;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Crm
{
    public static class CrmOpportunityExtensions
    {
        public static CrmBoardColumn GetCrmBoardColumn(this CrmOpportunity entity)
        {
            return CrmBoardColumns.Get(entity.CrmBoardColumnId);
        }
        public static Coworker GetCoworker(this CrmOpportunity entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }
    }

}
