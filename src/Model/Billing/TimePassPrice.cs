/*
 * Holds one time pass's price under one tariff, as plain properties matched to JSON by name.
 */
namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class TimePassPrice : ModelBase
    {
        public int TimePassId { get; set; }
        public int TariffId { get; set; }
        public decimal? Price { get; set; }
    }
}
