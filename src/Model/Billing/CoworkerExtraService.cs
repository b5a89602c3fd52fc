using Telmera.Coworking.API.Connector.Model;
using System;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Model.Billing
{
	/// <summary>
	/// Defines the relation between an extra service and the coworkers who use this service
	/// </summary>
	public class CoworkerExtraService : ModelBase
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public CoworkerExtraService()
		{
		}
		
		/// <summary>
		/// The id of the customer use the time pass
		/// </summary>
		public int CoworkerId { get; set; }
		/// <summary>
		/// The customer using the time pass
		/// </summary>
		public Coworker Coworker { get; set; }

		/// <summary>
		/// The id of the business where time pass is available
		/// </summary>
		public int BusinessId { get; set; }
		/// <summary>
		/// The business where time pass is available
		/// </summary>
		public Business Business { get; set; }

		/// <summary>
		/// The id of the extra service bought in this relation
		/// </summary>
		public int ExtraServiceId { get; set; }
		/// <summary>
		/// The extra service bought in this relation
		/// </summary>
		public ExtraService ExtraService { get; set; }
		/// <summary>
		/// The name of the extra service bought in this relation
		/// </summary>
		public string ExtraServiceName { get; set; }
		/// <summary>
		/// The currency code of the extra service bought in this relation
		/// </summary>
		public string ExtraServiceCurrencyCode { get; set; }

		/// <summary>
		/// Description
		/// </summary>
		public string Description { get; set; }
		/// <summary>
		/// Internal notes label your staff members can use to add any additional info relevant to the extra service
		/// </summary>
		public string Notes { get; set; }
		/// <summary>
		/// Counts how many times the service can be used before it's no longer available.
		/// It's updated each time the service is used by the coworker
		/// </summary>
		public int RemainingUses { get; set; }
		/// <summary>
		/// The number of times the extra service can be used.
		/// If the number of uses is less than 1, the service can be used as many times as needed
		/// </summary>
		public int TotalUses { get; set; }
		/// <summary>
		/// If the price is 0 or Free is set to true, the service can be used for free by the coworker
		/// </summary>
		public bool Free { get; set; }
		/// <summary>
		/// The agreed upon price of the extra service
		/// </summary>
		public decimal? Price { get; set; }
		/// <summary>
		/// The date in which the extra service can no longer be used
		/// </summary>
		public DateTime? ExpireDate { get; set; }
		/// <summary>
		/// The cut off date to refund credit
		/// </summary>
		public DateTime? DueDate { get; set; }
		/// <summary>
		/// Reference to an original purchase order. This is displayed in invoices
		/// </summary>
		public string PurchaseOrder { get; set; }
		/// <summary>
		/// This field is a reminder of how often this product is invoiced.
		/// If the related product has a recurrent invoicing schedule, this field will be set to an indefinite number of times,
		/// unless the end date is explicitly set
		/// </summary>
		public string ChargePeriod { get; set; }
		/// <summary>
		/// Once an extra service is invoiced the Invoiced field will be set to true, automatically.
		/// </summary>
		public bool Invoiced { get; set; }
		/// <summary>
		/// Date when the service was invoiced
		/// </summary>
		public DateTime? InvoiceDate { get; set; }
		/// <summary>
		/// If the coworker extra service is available to the coworker by virtue of its tariff
		/// </summary>
		public bool IsFromTariff { get; set; }
		/// <summary>
		/// Points to the id of the tariff time pass being the source of the coworker extra service
		/// </summary>
		public Guid? TariffTimePassUniqueId { get; set; }
		/// <summary>
		/// Points to the id of the coworker product being the source of the coworker extra service
		/// </summary>
		public Guid? CoworkerProductUniqueId { get; set; }
		/// <summary>
		/// Points to the id of the booking being the source of the coworker extra service
		/// </summary>
		public Guid? BookingUniqueId { get; set; }
		/// <summary>
		/// If the coworker extra service was automatically added
		/// </summary>
		public bool AutomaticallyAdded { get; set; }
		/// <summary>
		/// Discount code used when purchasing this extra service
		/// </summary>
		public string DiscountCode { get; set; }
		/// <summary>
		/// Discount amount
		/// </summary>
		public decimal? DiscountAmount { get; set; }
		/// <summary>
		/// It points to the id of the booking being the source of the coworker extra service
		/// </summary>
		public int? BookingId { get; set; }
		/// <summary>
		/// Start time of the booking associated to this coworker extra service
		/// </summary>
		public DateTime? BookingFromTime { get; set; }
		/// <summary>
		/// End time of the booking associated to this coworker extra service
		/// </summary>
		public DateTime? BookingToTime { get; set; }
		/// <summary>
		/// Name of the resource booked by the booking associated to this coworker extra service
		/// </summary>
		public string BookingResourceName { get; set; }

		/// <summary>
		/// Returns a string that represents the current record
		/// </summary>
		public override string ToString()
		{
			// Formats only the inherited Id, as in "#3" for Id 3. None of the usage counters,
			// price or booking details appear. RemainingUses, TotalUses, Free, Price and the
			// invoice flags are plain settable properties with no checks in this class. This
			// object does not itself count down RemainingUses or apply the free-when-zero rule
			// described on the properties. Whoever sets them has to keep them in step.
			// BookingFromTime and BookingToTime are DateTime? here.
			return string.Format("#{0}", this.Id);
		}
	}
}
