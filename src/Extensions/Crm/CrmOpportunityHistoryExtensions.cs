/*
 * Turns the IDs on a CrmOpportunityHistory record into objects: the opportunity, the old and new
 * board columns, and the User from UserId. Each method makes its own Get call.
 */
using Telmera.Coworking.API.Connector.Data.Crm;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Crm
{
    public static class CrmOpportunityHistoryExtensions
    {
        public static CrmOpportunity GetCrmOpportunity(this CrmOpportunityHistory entity)
        {
            return CrmOpportunities.Get(entity.CrmOpportunityId);
        }
        /// <summary>
        /// The old and new columns are fetched separately, so reading both takes two lookups even
        /// when the two IDs are equal.
        /// </summary>
        public static CrmBoardColumn GetOldCrmBoardColumn(this CrmOpportunityHistory entity)
        {
            return CrmBoardColumns.Get(entity.OldCrmBoardColumnId);
        }
        public static CrmBoardColumn GetNewCrmBoardColumn(this CrmOpportunityHistory entity)
        {
            return CrmBoardColumns.Get(entity.NewCrmBoardColumnId);
        }
        public static User GetUser(this CrmOpportunityHistory entity)
        {
            return Users.Get(entity.UserId);
        }
    }

}
