/*
 * Holds one product line of a proposal as plain properties matched to JSON by name, with no logic
 * of its own.
 */
namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class ProposalProduct : ModelBase
    {
        public int ProposalId { get; set; }
        public int ProductId { get; set; }
        public int? Quantity { get; set; }
        public decimal? Price { get; set; }
        public bool? IsDeposit { get; set; }
        public bool? RegularCharge { get; set; }
        /// <summary>
        /// RepeatCycle is a free string, not an enum, so any value passes through unchecked.
        /// </summary>
        public string RepeatCycle { get; set; }
        public string Notes { get; set; }
    }
}
