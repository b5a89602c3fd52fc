/*
 * Holds a product's booking credit as plain properties matched to JSON by name, with no logic of
 * its own.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class ProductBookingCredit : ModelBase
    {
        public string Name { get; set; }
        public int ProductId { get; set; }
        /// <summary>
        /// Both int lists have no initializer and stay null until set.
        /// </summary>
        public List<int> ElegibleResourceTypes { get; set; }
        public decimal? Credit { get; set; }
        /// <summary>
        /// These four expiry fields are independent nullable values; nothing here picks between
        /// them.
        /// </summary>
        public int? ExpireTimeInMonths { get; set; }
        public int? ExpireTimeInWeeks { get; set; }
        public bool? CanebeUsedForEvents { get; set; }
        public List<int> EventCategories { get; set; }
        public string ExpirationType { get; set; }
        public int? ExpiresIn { get; set; }
    }
}
