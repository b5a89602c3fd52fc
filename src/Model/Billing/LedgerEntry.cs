/*
 * Holds a ledger line as plain properties matched to JSON by name, with no logic of its own.
 */
namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class LedgerEntry : ModelBase
    {
        public int BusinessId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public decimal? Debit { get; set; }
        public decimal? Credit { get; set; }
        /// <summary>
        /// Balance is stored as given and is not computed here from Debit and Credit.
        /// </summary>
        public decimal? Balance { get; set; }
    }
}
