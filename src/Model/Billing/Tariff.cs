/*
 * Holds a tariff's pricing, limits, invoicing and proration settings as plain properties matched
 * to JSON by name. It has no logic: no limit, discount or period is checked or combined here, and
 * each value is stored exactly as given.
 */
namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class Tariff : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Price and SignupFee are nullable decimals, so they are null, not 0, when absent.
        /// </summary>
        public decimal? Price { get; set; }
        public int? DefaultInvoicingDay { get; set; }
        public bool? Visible { get; set; }
        public bool? UseTimePasses { get; set; }
        public string Description { get; set; }
        public decimal? SignupFee { get; set; }
        /// <summary>
        /// These three ids are non-nullable, so they read 0 when the JSON omits them, and an
        /// explicit null makes Newtonsoft throw.
        /// </summary>
        public int CurrencyId { get; set; }
        public int TaxRateId { get; set; }
        public int FinancialAccountId { get; set; }
        public string TermsAndConditions { get; set; }
        public int? CancellationPeriod { get; set; }
        public int? DisplayOrder { get; set; }
        public string GroupName { get; set; }
        public int? SubscribersLimit { get; set; }
        public int? CancellationLimitDays { get; set; }
        public int? DefaultContractTerm { get; set; }
        public int? CancelMemeberAccountAfter { get; set; }
        /// <summary>
        /// The check-in, hour and booking-minute limits are separate nullable ints; nothing here
        /// checks that a week limit fits within a month limit.
        /// </summary>
        public int? CheckinPricePlanLimit { get; set; }
        public int? CheckinMonthLimit { get; set; }
        public int? CheckinWeekLimit { get; set; }
        public int? HoursPricePlanLimit { get; set; }
        public int? HoursMonthLimit { get; set; }
        public int? HoursWeekLimit { get; set; }
        public int? BookingMinuteWeekLimit { get; set; }
        public int? BookingMinuteMonthLimit { get; set; }
        /// <summary>
        /// The three discounts are nullable decimals stored as given, with no range check.
        /// </summary>
        public decimal? DiscountExtraServices { get; set; }
        public decimal? DiscountTimePasses { get; set; }
        public decimal? DiscountCharges { get; set; }
        /// <summary>
        /// The monthly and weekly invoicing intervals are independent; nothing here stops both from
        /// being set.
        /// </summary>
        public int? InvoiceEvery { get; set; }
        public int? InvoiceEveryWeeks { get; set; }
        public int? AutoCancelAfter { get; set; }
        public int? AdvanceInvoiceCycles { get; set; }
        /// <summary>
        /// The proration settings are stored as given and are not applied in this class.
        /// </summary>
        public int? ProrateDayOfMonth { get; set; }
        public int? ProrateDaysBefore { get; set; }
        public bool? ProrateCancellations { get; set; }
        public int? ChargeAndExtend { get; set; }
        public bool? ExcludeFromInvoice { get; set; }
        public bool? AutoRaiseInvoices { get; set; }
        public int? RaiseInvoiceEvery { get; set; }
        public int? RaiseInvoiceEveryWeeks { get; set; }
        /// <summary>
        /// Archived and Starred are nullable, so a missing value stays null.
        /// </summary>
        public bool? Archived { get; set; }
        public bool? Starred { get; set; }
    }
}
