/*
 * Data model for a booking of a resource by a coworker between FromTime and ToTime, with billing
 * flags, recurrence settings and invoice details. Each related record appears as an int id next to
 * the full object, often with flat string fields named after it. The class holds no logic beyond
 * ToString; values are only stored and read.
 */
using System;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class Booking : ModelBase
    {
        public Booking() 
        {
        }

        /// <summary>
        /// ResourceId and Resource describe the same link, but nothing here keeps them in step, so
        /// code that changes one must set the other itself; the same holds for the Coworker and
        /// ExtraService pairs.
        /// </summary>
        public int ResourceId { get; set; }
        public Resource Resource { get; set; }
        public string ResourceName { get; set; }
        public string ResourceHideInCalendar { get; set; }
        public string ResourceResourceTypeId { get; set; }
        public string ResourceResourceTypeName { get; set; }
        /// <summary>
        /// Formats the Resource object, so the text comes from that type's own ToString; with
        /// Resource null, string.Format gives an empty string even when ResourceName is set.
        /// </summary>
        public override string ToString() {
            return string.Format("{0}", Resource); 
        }
        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; }
        public string CoworkerFullName { get; set; }
        public int ExtraServiceId { get; set; }
        public ExtraService ExtraService { get; set; }
        public string ExtraServiceName { get; set; }
        /// <summary>
        /// FromTime and ToTime are non-nullable, so an unset booking holds DateTime.MinValue for
        /// both; nothing here checks that ToTime comes after FromTime.
        /// </summary>
        public DateTime FromTime { get; set; }
        public DateTime ToTime { get; set; }
        public string Notes { get; set; }
        public string InternalNotes { get; set; }
        public bool ChargeNow { get; set; }
        public bool InvoiceNow { get; set; }
        public bool DoNotUseBookingCredit { get; set; }
        public string PurchaseOrder { get; set; }
        public string DiscountCode { get; set; }
        public bool Tentative { get; set; }
        public bool Online { get; set; }
        public string TeamsAtTheTimeOfBooking { get; set; }
        public string TariffAtTheTimeOfBooking { get; set; }
        public Nullable<Guid> RepeatSeriesUniqueId { get; set; }
        public bool RepeatBooking { get; set; }
        public string Repeats { get; set; }
        public string WhichBookingsToUpdate { get; set; }
        /// <summary>
        /// RepeatEvery and RepeatUntil default to null and the seven weekday flags below default to
        /// false; no code here relates them to RepeatBooking or Repeats.
        /// </summary>
        public Nullable<int> RepeatEvery { get; set; }
        public Nullable<DateTime> RepeatUntil { get; set; }
        public bool RepeatOnMondays { get; set; }
        public bool RepeatOnTuesdays { get; set; }
        public bool RepeatOnWednesdays { get; set; }
        public bool RepeatOnThursdays { get; set; }
        public bool RepeatOnFridays { get; set; }
        public bool RepeatOnSaturdays { get; set; }
        public bool RepeatOnSundays { get; set; }
        /// <summary>
        /// Nullable, so a null OverridePrice is distinct from an override of zero.
        /// </summary>
        public Nullable<decimal> OverridePrice { get; set; }
        public bool Invoiced { get; set; }
        public Nullable<DateTime> InvoiceDate { get; set; }
        public Nullable<int> CoworkerInvoiceId { get; set; }
        public string CoworkerInvoiceNumber { get; set; }
        public bool CoworkerInvoicePaid { get; set; }
        public string CoworkerExtraServiceIds { get; set; }
        public Nullable<decimal> CoworkerExtraServicePrice { get; set; }
        public string CoworkerExtraServiceCurrencyCode { get; set; }
        public Nullable<int> CoworkerExtraServiceChargePeriod { get; set; }
        public Nullable<int> CoworkerExtraServiceTotalUses { get; set; }
        public bool OverrideResourceLimits { get; set; }
    }
}
