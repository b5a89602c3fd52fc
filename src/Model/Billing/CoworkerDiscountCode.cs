using Telmera.Coworking.API.Connector.Model;
using System;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Model.Billing
{
	/// <summary>
	/// Defines the relation between a customer and the usage of a discount code
	/// </summary>
	public class CoworkerDiscountCode : ModelBase
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public CoworkerDiscountCode()
		{
		}

		
		/// <summary>
		/// The id of the customer using the code
		/// </summary>
		public int CoworkerId { get; set; }
		/// <summary>
		/// The customer using the code
		/// </summary>
		public Coworker Coworker { get; set; }
		/// <summary>
		/// The name of the customer using the code
		/// </summary>
		public string CoworkerFullName { get; set; }

		/// <summary>
		/// The id of the center where the code has been used
		/// </summary>
		public int BusinessId { get; set; }
		/// <summary>
		/// The center where the code has been used
		/// </summary>
		public Business Business { get; set; }
		/// <summary>
		/// The name of the center where the code has been used
		/// </summary>
		public string BusinessName { get; set; }

		/// <summary>
		/// The id of the discount code used
		/// </summary>
		public int DiscountCodeId { get; set; }
		/// <summary>
		/// The discount code used
		/// </summary>
		public DiscountCode DiscountCode { get; set; }
		/// <summary>
		/// The string of the discount code used
		/// </summary>
		public string DiscountCodeCode { get; set; }

		/// <summary>
		/// Additional notes about the use of the code
		/// </summary>
		public string Notes { get; set; }
		/// <summary>
		/// The number of times the customer has used this code
		/// </summary>
		public int TimesUsed { get; set; }
		/// <summary>
		/// The date in which the code is no longer valid for this customer
		/// </summary>
		public DateTime? ExpiresOn { get; set; }


		/// <summary>
		/// Returns a string that represents the current record
		/// </summary>
		public override string ToString()
		{
			// Output depends only on the inherited Id, for instance "#7" for Id 7. The code
			// string, business and customer name are not shown. Two uses of the same discount code
			// by different customers print differently only because their Ids differ. TimesUsed is
			// a plain int with no bounds check in this class.
			return string.Format("#{0}", this.Id);
		}
	}
}
