using Telmera.Coworking.API.Connector.Model;
using System;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Model.Billing
{
	/// <summary>
	/// Defines the relation between an entry pass and the coworkers who use it
	/// </summary>
	public class CoworkerTimePass : ModelBase
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public CoworkerTimePass()
		{
		}
		
		/// <summary>
		/// The id of the customer using the time pass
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
		/// The id of the service bought in this relation
		/// </summary>
		public int TimePassId { get; set; }
		/// <summary>
		/// The service bought in this relation
		/// </summary>
		public TimePass TimePass { get; set; }
		/// <summary>
		/// The name of the service bought in this relation
		/// </summary>
		public string TimePassName { get; set; }
		/// <summary>
		/// The currency code of the service bought in this relation
		/// </summary>
		public string TimePassCurrencyCode { get; set; }
		/// <summary>
		/// Internal notes label your staff members can use to add any additional info relevant to the service
		/// </summary>
		public string Notes { get; set; }
		/// <summary>
		/// Determines whether or not the service has been used by the coworker
		/// </summary>
		public bool Used { get; set; }
		/// <summary>
		/// Flag that determines if the service has been checked-in by the coworker
		/// </summary>
		public bool CheckedIn { get; set; }
		/// <summary>
		/// Date in which the coworker has begun usage of the service
		/// </summary>
		public DateTime? UsedDate { get; set; }
		/// <summary>
		/// Counts how many times the service can be used before it's no longer available.
		/// It's updated each time the service is used by the coworker
		/// </summary>
		public int? RemainingUses { get; set; }
		/// <summary>
		/// The number of times the entry pass can be used.
		/// If the number of uses is less than 1, the service can be used as many times as needed
		/// </summary>
		public int? TotalUses { get; set; }
		/// <summary>
		/// If the price is 0 or Free is set to true, the service can be used for free by the coworker
		/// </summary>
		public bool Free { get; set; }
		/// <summary>
		/// The agreed upon price of the tiem pass
		/// </summary>
		public decimal? Price { get; set; }
		/// <summary>
		/// Creation of multiple entry passes for the same coworker
		/// </summary>
		public int CreateMultiple { get; set; }
		/// <summary>
		/// The date in which the entry pass can no longer be used
		/// </summary>
		public DateTime? ExpireDate { get; set; }
		/// <summary>
		/// Once an entry pass is invoiced the Invoiced field will be set to true, automatically.
		/// </summary>
		public bool Invoiced { get; set; }
		/// <summary>
		/// Date when the service was invoiced
		/// </summary>
		public DateTime? InvoiceDate { get; set; }
		/// <summary>
		/// If the coworker time pass is available to the coworker by virtue of its tariff
		/// </summary>
		public bool IsFromTariff { get; set; }
		/// <summary>
		/// Points to the id of the coworker product being the source of the coworker timpass
		/// </summary>
		public Guid? CoworkerProductUniqueId { get; set; }
		
		/// <summary>
		/// Returns a string that represents the current record
		/// </summary>
		public override string ToString()
		{
			// Prints the inherited Id with '#', e.g. "#21". RemainingUses and TotalUses are int?
			// here, while the same-named properties on CoworkerExtraService are plain int. Code
			// shared between the two has to handle null. Per the property note, a TotalUses below
			// 1 means unlimited use, so 0 and negative values count as unlimited too. A null value
			// is not covered by that note. CreateMultiple is a plain int with no bounds check in
			// this class.
			return string.Format("#{0}", this.Id);
		}
	}
}
