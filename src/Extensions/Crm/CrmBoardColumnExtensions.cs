/*
 * Lets a CrmBoardColumn reach its parent CrmBoard by passing CrmBoardId to CrmBoards.Get.
 */
using Telmera.Coworking.API.Connector.Data.Crm;
using Telmera.Coworking.API.Connector.Model.Crm;

namespace Telmera.Coworking.API.Connector.Extensions.Crm
{
    public static class CrmBoardColumnExtensions
    {
        public static CrmBoard GetCrmBoard(this CrmBoardColumn entity)
        {
            return CrmBoards.Get(entity.CrmBoardId);
        }
    }

}
