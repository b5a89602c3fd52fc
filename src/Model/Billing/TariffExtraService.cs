/*
 * Links a tariff to an extra service by id; UsesIncluded is nullable and may be unset.
 */
namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class TariffExtraService : ModelBase
    {
        public int TariffId { get; set; }
        public int ExtraServiceId { get; set; }
        public int? UsesIncluded { get; set; }
        public string ServiceRenewalTime { get; set; }
    }
}
