/*
 * Carries one opportunity placed in a board column, with links to a coworker, team, type and
 * people, plus its value, status and won or lost dates.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Crm
{
    public class CrmOpportunity : ModelBase
    {
        /// <summary>
        /// These int id fields are not nullable, so a missing link defaults to 0 instead of null.
        /// </summary>
        public int CrmBoardColumnId { get; set; }
        public int CoworkerId { get; set; }
        public int TeamId { get; set; }
        public int OpportunityTypeId { get; set; }
        public int ResponsibleId { get; set; }
        public int ReferrerId { get; set; }
        public int AgentId { get; set; }
        public string Notes { get; set; }
        public bool? Completed { get; set; }
        public DateTime? DueDate { get; set; }
        public decimal? Value { get; set; }
        public bool? Reminded { get; set; }
        public string LeadSource { get; set; }
        public string LossReason { get; set; }
        public string Status { get; set; }
        public DateTime? WonOn { get; set; }
        public DateTime? LostOn { get; set; }
        /// <summary>
        /// A nullable position, so null means no order was given.
        /// </summary>
        public int? Position { get; set; }
    }
}
