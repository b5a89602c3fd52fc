/*
 * Holds how many passes of a time pass a tariff includes, as plain properties matched to JSON by
 * name.
 */
namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class TariffTimePass : ModelBase
    {
        public int TariffId { get; set; }
        public int TimePassId { get; set; }
        public int? PassesIncluded { get; set; }
        /// <summary>
        /// This is a free string, not parsed here.
        /// </summary>
        public string PassRenewalTime { get; set; }
    }
}
