using Telmera.Coworking.API.Connector.Model;
using System;
using System.Collections.Generic;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model.Content;
namespace Telmera.Coworking.API.Connector.Model.Billing
{
	/// <summary>
	/// If applied to an invoice, a discount code has the power to cut down the final amount of an invoice meet the requirements.
	/// </summary>
	public class DiscountCode : ModelBase
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public DiscountCode()
		{
			// The four allow-lists (tariffs, resource types, products, event categories) each
			// start as a fresh empty list. A new code can be filled with Add calls without null
			// checks. Each list belongs to this instance and is not shared with another
			// DiscountCode. The public setters can still replace any of them, including with null.
			Tariffs = new List<int>();
			// AddedTariffs is its own list, separate from Tariffs; adding here leaves Tariffs
			// unchanged.
			AddedTariffs = new List<int>();
			RemovedTariffs = new List<int>();

			// Resource types follow the same pattern: the full list and its added and removed
			// lists start empty and independent of each other.
			ResourceTypes = new List<int>();
			AddedResourceTypes = new List<int>();
			RemovedResourceTypes = new List<int>();

			// Products use the same three-list pattern, each starting empty.
			Products = new List<int>();
			AddedProducts = new List<int>();
			RemovedProducts = new List<int>();

			// Event categories likewise, each list its own empty instance.
			EventCategories = new List<int>();
			AddedEventCategories = new List<int>();
			RemovedEventCategories = new List<int>();
		}

		/// <summary>
		/// The id of the business where the code will be available
		/// </summary>
		public int BusinessId { get; set; }
		/// <summary>
		/// The business where the code will be available
		/// </summary>
		public Business Business { get; set; }
		/// <summary>
		/// The name of the business
		/// </summary>
		public string BusinessName { get; set; }
		/// <summary>
		/// The currency of the business
		/// </summary>
		public string BusinessCurrencyCode { get; set; }

		/// <summary>
		/// The text which coworkers will type in the invoice page to get a discount
		/// </summary>
		public string Code { get; set; }

		
		/// <summary>
		/// Returns a string that represents the current record
		/// </summary>
		public override string ToString()
		{
			// Prints the Code text as stored, or an empty string when it is null. Percentage and
			// amount are not shown. DiscountPercentage and DiscountAmount are both nullable, and
			// nothing here stops both from being set at once.
			return string.Format("{0}", this.Code);
		}
		/// <summary>
		/// A brief description of the purpose of this discount
		/// </summary>
		public string Description { get; set; }
		/// <summary>
		/// Only active codes are available for coworkers to use
		/// </summary>
		public bool Active { get; set; }
		/// <summary>
		/// Defines the range on when the code is active
		/// </summary>
		public DateTime? PublishFrom { get; set; }
		/// <summary>
		/// Defines the range on when the code is active
		/// </summary>
		public DateTime? PublishTo { get; set; }
		/// <summary>
		/// Discount in percentage form
		/// </summary>
		public decimal? DiscountPercentage { get; set; }
		/// <summary>
		/// Discount in a fixed amount
		/// </summary>
		public decimal? DiscountAmount { get; set; }
		/// <summary>
		/// If applies the discount to the invoice, the customer will get their disocunt in the form of an invoice credit note generated immediatelly
		/// </summary>
		public bool ReferralDiscount { get; set; }
		/// <summary>
		/// If this discount may also be applied to pricing plans
		/// </summary>
		public bool DiscountPricePlans { get; set; }
		/// <summary>
		/// Allowed pricing plans
		/// </summary>
		public List<int> Tariffs { get; set; }
		/// <summary>
		/// Allowed pricing plans
		/// </summary>
		public List<int> AddedTariffs { get; set; }
		/// <summary>
		/// Allowed pricing plans
		/// </summary>
		public List<int> RemovedTariffs { get; set; }
		/// <summary>
		/// If this discount may also be applied to space bookings
		/// </summary>
		public bool DiscountBookings { get; set; }
		/// <summary>
		/// Allowed space types
		/// </summary>
		public List<int> ResourceTypes { get; set; }
		/// <summary>
		/// Allowed space types
		/// </summary>
		public List<int> AddedResourceTypes { get; set; }
		/// <summary>
		/// Allowed space types
		/// </summary>
		public List<int> RemovedResourceTypes { get; set; }
		/// <summary>
		/// If this discount may also be applied to space products
		/// </summary>
		public bool DiscountProducts { get; set; }
		/// <summary>
		/// Allowed space products
		/// </summary>
		public List<int> Products { get; set; }
		/// <summary>
		/// Allowed space products
		/// </summary>
		public List<int> AddedProducts { get; set; }
		/// <summary>
		/// Allowed space products
		/// </summary>
		public List<int> RemovedProducts { get; set; }
		/// <summary>
		/// If this discount may also be applied to event registrations
		/// </summary>
		public bool DiscountEvents { get; set; }
		/// <summary>
		/// Allowed event categories
		/// </summary>
		public List<int> EventCategories { get; set; }
		/// <summary>
		/// Allowed event categories
		/// </summary>
		public List<int> AddedEventCategories { get; set; }
		/// <summary>
		/// Allowed event categories
		/// </summary>
		public List<int> RemovedEventCategories { get; set; }
		/// <summary>
		/// Defines the number of times one coworker may use this discount
		/// </summary>
		public int? MaxUsesPerUser { get; set; }
		/// <summary>
		/// Defines the total maximum number of uses of this discount
		/// </summary>
		public int? MaxUses { get; set; }
		/// <summary>
		/// If this discount may only be used by contacts
		/// </summary>
		public bool OnlyForContacts { get; set; }
		/// <summary>
		/// If this discount may only be used by members
		/// </summary>
		public bool OnlyForMembers { get; set; }
		/// <summary>
		/// Valid from date for the customer use period
		/// </summary>
		public DateTime? ValidFrom { get; set; }
		/// <summary>
		/// Valid to date for the customer use period
		/// </summary>
		public DateTime? ValidTo { get; set; }
		/// <summary>
		/// The type of include of this code
		/// </summary>
		public string ExpirationType { get; set; }
		/// <summary>
		/// If the expiration type if "Since the code was used", then this must define the number of days
		/// </summary>
		public int? ExpiresIn { get; set; }
	}
}
