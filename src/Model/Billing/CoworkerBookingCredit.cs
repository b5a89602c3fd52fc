/*
 * Holds a coworker's booking credit as plain properties matched to JSON by name, with no logic of
 * its own.
 */
using System;
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class CoworkerBookingCredit : ModelBase
    {
        public int CoworkerId { get; set; }
        public int BusinessId { get; set; }
        public string Description { get; set; }
        public int TariffBookingCreditId { get; set; }
        /// <summary>
        /// This has no initializer, so it stays null unless the JSON supplies it.
        /// </summary>
        public List<int> ElegibleResourceTypes { get; set; }
        /// <summary>
        /// Nothing here keeps RemainingCredit at or below TotalCredit.
        /// </summary>
        public decimal? RemainingCredit { get; set; }
        public decimal? TotalCredit { get; set; }
        public DateTime? ExpireDate { get; set; }
        public bool? CanebeUsedForEvents { get; set; }
        /// <summary>
        /// This is also null until it is set or read from JSON.
        /// </summary>
        public List<int> EventCategories { get; set; }
        public Guid? CoworkerProductUniqueId { get; set; }
    }
}
