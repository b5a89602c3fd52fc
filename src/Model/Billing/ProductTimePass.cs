/*
 * Links a product to a time pass through two integer ids, with optional count and expiry values as
 * plain properties.
 */
namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class ProductTimePass : ModelBase
    {
        public int ProductId { get; set; }
        public int TimePassId { get; set; }
        public int? PassesIncluded { get; set; }
        public int? ExpireTimeInMonths { get; set; }
        public int? ExpireTimeInWeeks { get; set; }
        public string ExpirationType { get; set; }
        public int? ExpiresIn { get; set; }
    }
}
