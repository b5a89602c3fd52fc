/*
 * Records a move of an opportunity from an old column id to a new one, with from and to times and
 * the user id.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Crm
{
    public class CrmOpportunityHistory : ModelBase
    {
        public int CrmOpportunityId { get; set; }
        public int OldCrmBoardColumnId { get; set; }
        public DateTime? FromTime { get; set; }
        public DateTime? ToTime { get; set; }
        public int NewCrmBoardColumnId { get; set; }
        public int UserId { get; set; }
    }
}
