/*
 * Holds a time pass as plain properties matched to JSON by name, with no logic of its own.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class TimePass : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public decimal? Price { get; set; }
        /// <summary>
        /// Nullable, so an absent value stays null rather than 0.
        /// </summary>
        public int? MinutesIncluded { get; set; }
        public bool? CountsTowardsPlanLimits { get; set; }
        public int CurrencyId { get; set; }
        public int TaxRateId { get; set; }
        public int FinancialAccountId { get; set; }
        /// <summary>
        /// This has no initializer and stays null until set.
        /// </summary>
        public List<int> Businesses { get; set; }
        /// <summary>
        /// The three group ids are strings stored as given, each independent of the others.
        /// </summary>
        public string KisiGroupId { get; set; }
        public string DoorguardGroupId { get; set; }
        public string AccessControlGroupId { get; set; }
        public bool? Archived { get; set; }
    }
}
