/*
 * Holds one billing product record as plain settable properties with no behaviour of its own,
 * extending ModelBase; the nullable value properties let a record leave those values unset instead
 * of defaulting them to zero or false.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class Product : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Sku { get; set; }
        public string Tags { get; set; }
        public int? DisplayOrder { get; set; }
        public decimal? Price { get; set; }
        public bool? Visible { get; set; }
        public int CurrencyId { get; set; }
        public int TaxRateId { get; set; }
        public int FinancialAccountId { get; set; }
        public string AvailableAs { get; set; }
        public bool? OnlyForContacts { get; set; }
        public bool? OnlyForMembers { get; set; }
        /// <summary>
        /// No initializer is given, so this list stays null until a caller assigns one.
        /// </summary>
        public List<int> Tariffs { get; set; }
        public bool? Archived { get; set; }
        public bool? Starred { get; set; }
        public bool? TrackStock { get; set; }
        public bool? AllowNegativeStock { get; set; }
        public int? CurrentStock { get; set; }
        public int? StockAlertLevel { get; set; }
    }
}
