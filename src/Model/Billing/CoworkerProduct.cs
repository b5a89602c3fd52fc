using Telmera.Coworking.API.Connector.Model;
using System;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Model.Billing
{
	/// <summary>
	/// Products acquired by the coworker
	/// </summary>
	public class CoworkerProduct : ModelBase
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public CoworkerProduct()
		{
		}

		
		/// <summary>
		/// The id of the customer which purchased the product
		/// </summary>
		public int CoworkerId { get; set; }
		/// <summary>
		/// The customer which purchased the product
		/// </summary>
		public Coworker Coworker { get; set; }

		/// <summary>
		/// The id of the business where the order was placed
		/// </summary>
		public int BusinessId { get; set; }
		/// <summary>
		/// The business where the order was placed
		/// </summary>
		public Business Business { get; set; }

		/// <summary>
		/// The id of the ordered product
		/// </summary>
		public int ProductId { get; set; }
		/// <summary>
		/// The ordered product
		/// </summary>
		public Product Product { get; set; }
		/// <summary>
		/// The name of the ordered product
		/// </summary>
		public string ProductName { get; set; }
		/// <summary>
		/// The price of the ordered product
		/// </summary>
		public string ProductPrice { get; set; }
		/// <summary>
		/// The currency code of the ordered product
		/// </summary>
		public string ProductCurrencyCode { get; set; }
		/// <summary>
		/// Internal notes label your staff members can use to add any additional info relevant to the product order
		/// </summary>
		public string Notes { get; set; }
		/// <summary>
		/// Keep this order reference to be acknowledged with the customer when the order is received or when an invoice is generated
		/// </summary>
		public string OrderNumber { get; set; }
		/// <summary>
		/// Default. If set to false the order will be added with the status 'pending activation'
		/// </summary>
		public bool Activated { get; set; }
		/// <summary>
		/// If set to false the order will be added with the status 'pending activation'
		/// </summary>
		public bool ActivateNow { get; set; }
		/// <summary>
		/// Checking the following field will trigger the customer to be immediately invoiced for this product after saving the record
		/// </summary>
		public bool InvoiceThisCoworker { get; set; }
		/// <summary>
		/// If the price is zero, it will be invoiced as a complementary order, so no charges will apply
		/// </summary>
		public decimal? Price { get; set; }
		/// <summary>
		/// The number of units acquired with this order
		/// </summary>
		public int Quantity { get; set; }
		/// <summary>
		/// True to charge the customer as part of a recurring invoice schedule. Set to false for one-off charges.
		/// </summary>
		public bool RegularCharge { get; set; }
		/// <summary>
		/// days/month. If the "Regular charge" field is set to no, this will be set to single charge
		/// </summary>
		public string RepeatCycle { get; set; }
		/// <summary>
		/// The unit of regular charges. By selecting "1" and a cycle of month,  the customer will be charged monthly. Total amount of charges can be set in the "repeat until" field.
		/// </summary>
		public int? RepeatUnit { get; set; }
		/// <summary>
		/// Date for order to be automatically closed
		/// </summary>
		public DateTime? InvoiceOn { get; set; }
		/// <summary>
		/// For regular charges this reflects the first date that the product will be charged for. This will automatically reflect the sum of all pending orders for this product
		/// </summary>
		public DateTime? RepeatFrom { get; set; }
		/// <summary>
		/// This reflects the last day that the product will be charged for
		/// </summary>
		public DateTime? RepeatUntil { get; set; }
		/// <summary>
		/// Maximum valid date to pay this order
		/// </summary>
		public DateTime? DueDate { get; set; }
		/// <summary>
		/// Flag indiciating if this order has been invoiced
		/// </summary>
		public bool Invoiced { get; set; }
		/// <summary>
		/// Date on which the order invoice generated
		/// </summary>
		public DateTime? InvoicedOn { get; set; }
		/// <summary>
		/// Flag to indicate if this coworker product comes from a tariff
		/// </summary>
		public bool FromTariff { get; set; }
		
		/// <summary>
		/// Points to a contract deposit id if this coworker product comes from one
		/// </summary>
		public Guid? ContractDepositUniqueId { get; set; }
		
		/// <summary>
		/// Returns a string that represents the current record
		/// </summary>
		public override string ToString()
		{
			// Prints the inherited Id with '#', e.g. "#15". OrderNumber and ProductName are not
			// used even when set. ProductPrice is a string copy of the product's price, while
			// Price is the decimal for this order. The two can differ, and only Price is typed for
			// arithmetic. RepeatUnit and RepeatCycle together describe the schedule: per the
			// property notes, a unit of 1 with a month cycle means monthly. RepeatUnit is nullable
			// and RepeatCycle is free text, and neither is validated here.
			return string.Format("#{0}", this.Id);
		}
	}
}
