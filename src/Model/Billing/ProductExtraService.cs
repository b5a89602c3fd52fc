/*
 * Holds a product's extra-service allowance as plain properties matched to JSON by name, with no
 * logic of its own.
 */
namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class ProductExtraService : ModelBase
    {
        public int ProductId { get; set; }
        public int ExtraServiceId { get; set; }
        public int? UsesIncluded { get; set; }
        /// <summary>
        /// The expiry fields are independent nullable values, not derived from one another.
        /// </summary>
        public int? ExpireTimeInMonths { get; set; }
        public int? ExpireTimeInWeeks { get; set; }
        public string ExpirationType { get; set; }
        public int? ExpiresIn { get; set; }
    }
}
