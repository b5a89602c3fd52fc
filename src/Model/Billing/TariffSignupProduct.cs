/*
 * Holds a tariff's signup product, with its price and refund flag, as plain properties matched to
 * JSON by name.
 */
namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class TariffSignupProduct : ModelBase
    {
        public int TariffId { get; set; }
        public int ProductId { get; set; }
        public decimal? Price { get; set; }
        public bool? Refundable { get; set; }
    }
}
