/*
 * Extends CrmBoard with two helpers: one lists the board's columns by passing the board Id to
 * CrmBoardColumns.List, and the other resolves the owning Business from BusinessId.
 */
using Telmera.Coworking.API.Connector.Data.Crm;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Model.Sys;
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Extensions.Crm
{
    public static class CrmBoardExtensions
    {
        /// <summary>
        /// Gets the list of columns for this crm board.
        /// </summary>
        public static BaseList<CrmBoardColumn> GetBoardColumns(this CrmBoard entity)
        {
            // The board Id is the fifth argument, after the fixed values 1, 25, "Id" and
            // ascending, which callers cannot change.
            return CrmBoardColumns.List(1, 25, "Id", eSortDirection.Ascending, entity.Id);
        }
        public static Business GetBusiness(this CrmBoard entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }

}
