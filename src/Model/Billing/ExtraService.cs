using Telmera.Coworking.API.Connector.Model;
using System.Collections.Generic;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Model.Billing
{
	/// <summary>
	/// Extra services customers can buy from
	/// </summary>
	public class ExtraService : ModelBase
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public ExtraService()
		{
			// Each new extra service gets its own empty resource-type lists. Starting empty
			// instead of null lets callers Add ids and enumerate without a null check. The public
			// setters can still replace any list, including with null. The three lists are
			// separate objects, so adding to AddedResourceTypes does not change ResourceTypes.
			ResourceTypes = new List<int>();
			AddedResourceTypes = new List<int>();
			RemovedResourceTypes = new List<int>();

			// The tariff lists follow the same pattern and are independent of the resource-type
			// lists.
			Tariffs = new List<int>();
			AddedTariffs = new List<int>();
			RemovedTariffs = new List<int>();
		}

		/// <summary>
		/// The id of the business where the extra service entry is valid
		/// </summary>
		public int BusinessId { get; set; }
		/// <summary>
		/// The business where the extra service entry is valid
		/// </summary>
		public Business Business { get; set; }

		/// <summary>
		/// The name of the extra service entry to be displayed to the coworker
		/// </summary>
		public string Name { get; set; }

		
		/// <summary>
		/// Returns a string that represents the current record
		/// </summary>
		public override string ToString()
		{
			// Prints Name as stored, or an empty string when it is null.
			// ExtraServiceTimeSlot.ToString formats its ExtraService through this method, so
			// changing the output here also changes how time slots print. Worked example for
			// FixedCostLength from the property notes: a 45-minute booking with a 15-minute
			// interval bills 3 intervals, with 30 it bills 2, and with 60 it bills 1. That is the
			// booking length divided by the interval, rounded up. The CreditPrice note says a null
			// value means the same as Price. This class does not copy Price into it, so readers of
			// a null CreditPrice must fall back to Price themselves. TaxRateId and
			// FinancialAccountId are plain ints even though their notes call them optional.
			return string.Format("{0}", this.Name);
		}
		/// <summary>
		/// The description of the extra service entry to be displayed to the coworker
		/// </summary>
		public string Description { get; set; }
		/// <summary>
		/// To set the service entry as available for coworkers to check
		/// </summary>
		public bool Visible { get; set; }
		/// <summary>
		/// The order in which the service entry should be displayed
		/// </summary>
		public int DisplayOrder { get; set; }
		/// <summary>
		/// Determines if the extra service will only be applied to a specific resource type.
		/// The extra service will be available when a booking is made for the resource type. 
		/// </summary>
		public List<int> ResourceTypes { get; set; }
		/// <summary>
		/// Determines if the extra service will only be applied to a specific resource type.
		/// The extra service will be available when a booking is made for the resource type. 
		/// </summary>
		public List<int> AddedResourceTypes { get; set; }
		/// <summary>
		/// Determines if the extra service will only be applied to a specific resource type.
		/// The extra service will be available when a booking is made for the resource type. 
		/// </summary>
		public List<int> RemovedResourceTypes { get; set; }
		/// <summary>
		/// The related resource types
		/// </summary>
		public string ResourceTypesName { get; set; }
		/// <summary>
		/// The agreed upon price
		/// </summary>
		public decimal Price { get; set; }
		/// <summary>
		/// Optionally displays the price in terms of virtual credits instead of actual money.
		/// If Not set, it will be set to the same value as the price.
		/// </summary>
		public decimal? CreditPrice { get; set; }
		/// <summary>
		/// The way in which the extra service should be charged.
		/// Only available for extra services that are not based on resources.
		/// </summary>
		public string ChargePeriod { get; set; }
		/// <summary>
		/// Optionally define the maximum amount that can be charged, for example to define a max daily, monthly or yearly rate.
		/// </summary>
		public decimal? MaximumPrice { get; set; }
		/// <summary>
		/// If this extra service price is the default price, unless a pricing plan specific price is added.
		/// </summary>
		public bool IsDefaultPrice { get; set; }
		/// <summary>
		/// The currency of this tariff
		/// </summary>
		public int CurrencyId { get; set; }
		/// <summary>
		/// The currency of this tariff
		/// </summary>
		public Currency Currency { get; set; }
		/// <summary>
		/// The currency of this tariff
		/// </summary>
		public string CurrencyCode { get; set; }
		/// <summary>
		/// Optionally select a tax rate to apply to this product
		/// when this product is part of an invoice.
		/// </summary>
		public int TaxRateId { get; set; }
		/// <summary>
		/// Optionally select a tax rate to apply to this product
		/// when this product is part of an invoice.
		/// </summary>
		public TaxRate TaxRate { get; set; }
		/// <summary>
		/// Optionally choose a custom financial account to map what invoicing software
		/// such as Xero will issue this product as.
		/// </summary>
		public int FinancialAccountId { get; set; }
		/// <summary>
		/// Optionally choose a custom financial account to map what invoicing software
		/// such as Xero will issue this product as.
		/// </summary>
		public FinancialAccount FinancialAccount { get; set; }
		/// <summary>
		/// From time available on selected days of week
		/// </summary>
		public int? FromTime { get; set; }
		/// <summary>
		/// To time available on selected days of week
		/// </summary>
		public int? ToTime { get; set; }
		/// <summary>
		/// Minimum time for a booking (eg 02:00:00)
		/// </summary>
		public int? MinLength { get; set; }
		/// <summary>
		/// Maximum time for a booking (eg 05:30:00)
		/// </summary>
		public int? MaxLength { get; set; }
		/// <summary>
		/// Flag to make that this extra service is only available when the resource type it describes is available.
		/// This is only relevant for space types.
		/// </summary>
		public bool OnlyWithinAvailableTimes { get; set; }
		/// <summary>
		/// Extra services are bookable during a fixed time assigned to a logged-in user.
		/// For these services is very important to section out available time such as 30 mins, 15 mins or 2 hrs.
		/// If a number is defined, the length of the booking will be calculated automatically using this number as well as the charged amount.
		/// For example when the coworker makes a booking of 45 minutes:
		/// 15 minutes interval - the appointment will be invoiced for 3 x 15 minute intervals
		/// 30 minutes interval - the appointment will be invoiced for 2 x 30 minute intervals
		/// 60 minutes interval - the appointment will be invoiced for 1 x 60 minute interval (if no interval is set, this is the EXACT length and total amount the appointment is booked for and they will be invoiced for)
		/// </summary>
		public int? FixedCostLength { get; set; }
		/// <summary>
		/// Extra services are bookable during a fixed time assigned to a logged-in user.
		/// For these services you can section out the hourly rates in this field for time blocks you set (e.g. 30 mins, 15mins or 2 hrs and finer).
		/// For example there would be a 15 minute interval automatically calculated and the appointment would be invoiced for 3 x 15 minute intervals,
		/// or a 30 minute interval when the coworker makes a booking of 45 minutes (hence the appointment would be invoiced for 2 x 30 minute intervals).
		/// NB. If no interval is set, this is the EXACT length and total amount the appointment is booked for and they will be invoiced for.
		/// </summary>
		public decimal? FixedCostPrice { get; set; }
		/// <summary>
		/// An extra service can be available for only selected pricing plans
		/// </summary>
		public List<int> Tariffs { get; set; }
		/// <summary>
		/// An extra service can be available for only selected pricing plans
		/// </summary>
		public List<int> AddedTariffs { get; set; }
		/// <summary>
		/// An extra service can be available for only selected pricing plans
		/// </summary>
		public List<int> RemovedTariffs { get; set; }
		/// <summary>
		/// Can be bookable only by contacts (coworkers without invoicing) for checkout after an action is done from their workspace. Otherwise it will be shown to members also.
		/// </summary>
		public bool OnlyForContacts { get; set; }
		/// <summary>
		/// Can be bookable only by members (coworkers with invoicing) for checkout after an action is done from their workspace.
		/// Otherwise it will be shown to contacts also.
		/// If the current user is not logged-in to the system (e.g. coworkers that do not use a seat for the day), this booking option won't be available for them.
		/// </summary>
		public bool OnlyForMembers { get; set; }
		/// <summary>
		/// If the extra service works as a credit for bookings. This is only displayed in the tariff extra services pop up in the coworker workspace in users.
		/// </summary>
		public bool IsBookingCredit { get; set; }
		/// <summary>
		/// If the extra service works as a credit money for printing
		/// </summary>
		public bool IsPrintingCredit { get; set; }

		
		/// <summary>
		/// The name of the resource types on which this service is available
		/// </summary>
		public string ResourceTypeNames { get; set; }
	}
}
