/*
 * Plain data object describing a booking credit tied to a tariff through TariffId.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class TariffBookingCredit : ModelBase
    {
        public string Name { get; set; }
        public int TariffId { get; set; }
        public List<int> ElegibleResourceTypes { get; set; }
        /// <summary>
        /// Credit and CanebeUsedForEvents are nullable, so either one may be left unset.
        /// </summary>
        public decimal? Credit { get; set; }
        public bool? CanebeUsedForEvents { get; set; }
        public List<int> EventCategories { get; set; }
        public string ServiceRenewalTime { get; set; }
    }
}
