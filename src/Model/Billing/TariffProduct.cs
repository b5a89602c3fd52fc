/*
 * Plain data object linking a tariff to a product by their ids.
 */
namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class TariffProduct : ModelBase
    {
        public int TariffId { get; set; }
        public int ProductId { get; set; }
    }
}
