using Telmera.Coworking.API.Connector.Model;
using System;
namespace Telmera.Coworking.API.Connector.Model.Billing
{
	/// <summary>
	/// Transaction lines
	/// </summary>
	public class CoworkerInvoiceLine : ModelBase
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public CoworkerInvoiceLine()
		{
		}
		
		/// <summary>
		/// The id of the parent invoice
		/// </summary>
		public int CoworkerInvoiceId { get; set; }
		/// <summary>
		/// The parent invoice
		/// </summary>
		public CoworkerInvoice CoworkerInvoice { get; set; }
		
		/// <summary>
		/// Line description
		/// </summary>
		public string Description { get; set; }
		
		/// <summary>
		/// Returns a string that represents the current record
		/// </summary>
		public override string ToString()
		{
			// Prints the line Description as stored, or an empty string when it is null. Quantity
			// and amounts are not included. SubTotal, TaxAmount and TaxRate are plain decimals set
			// by whoever builds the line. Nothing here recomputes TaxAmount from SubTotal and
			// TaxRate, so changing one does not update the others. Quantity is an int, so a line
			// cannot hold fractional units. The line carries several Guid? source references
			// (contract, booking, product and others). Nothing in this class requires exactly one
			// of them to be set.
			return string.Format("{0}", this.Description);
		}
		/// <summary>
		/// The name of a tax category applied to this line
		/// </summary>
		public string TaxCategoryName { get; set; }
		/// <summary>
		/// The number of units in this line
		/// </summary>
		public int Quantity { get; set; }
		/// <summary>
		/// The price of this line
		/// </summary>
		public decimal SubTotal { get; set; }
		/// <summary>
		/// The amount of tax included in this line
		/// </summary>
		public decimal TaxAmount { get; set; }
		/// <summary>
		/// The tax rate of the product or charge underlying this line
		/// </summary>
		public decimal TaxRate { get; set; }
		/// <summary>
		/// The id of the contract used to generate this line
		/// </summary>
		public Guid? CoworkerContractUniqueId { get; set; }
		/// <summary>
		/// The id of the contract deposit used to generate this line
		/// </summary>
		public Guid? ContractDepositUniqueId { get; set; }
		/// <summary>
		/// The id of the booking used to generate this line
		/// </summary>
		public Guid? BookingUniqueId { get; set; }
		/// <summary>
		/// The id of the coworker extra service used to generate this line
		/// </summary>
		public Guid? CoworkerExtraServiceUniqueId { get; set; }
		/// <summary>
		/// The id of the coworker timepass used to generate this line
		/// </summary>
		public Guid? CoworkerTimePassUniqueId { get; set; }
		/// <summary>
		/// The id of the charge used to generate this line
		/// </summary>
		public Guid? CoworkerChargeUniqueId { get; set; }
		/// <summary>
		/// The id of the product used to generate this line
		/// </summary>
		public Guid? CoworkerProductUniqueId { get; set; }
		/// <summary>
		/// The id of the event attendance used to generate this line
		/// </summary>
		public Guid? EventAttendeeUniqueId { get; set; }
		/// <summary>
		/// The portion of this line that has been refunded.
		/// Existing refunds on a fully refunded line do not generate follow up credit notes.
		/// </summary>
		public decimal? RefundedAmount { get; set; }
		/// <summary>
		/// Marks if the line has been refunded
		/// </summary>
		public bool Refunded { get; set; }
		/// <summary>
		/// Date on which the line was refunded
		/// </summary>
		public DateTime? RefundedOn { get; set; }
		/// <summary>
		/// The sale date which for each line type
		/// </summary>
		public DateTime? SaleDate { get; set; }
		/// <summary>
		/// The code of the discount applied to this line
		/// </summary>
		public string DiscountCode { get; set; }
		/// <summary>
		/// The total discount applied on this line as a result of applying a discount code
		/// </summary>
		public decimal? DiscountAmount { get; set; }
		/// <summary>
		/// The name of the coworker extra service displayed in the invoice line
		/// </summary>
		public string CoworkerExtraServiceName { get; set; }
		/// <summary>
		/// The description of the coworker timepass displayed in the invoice line
		/// </summary>
		public string CoworkerTimePassName { get; set; }
		/// <summary>
		/// The name of the coworker product displayed in the invoice line
		/// </summary>
		public string CoworkerProductName { get; set; }
		/// <summary>
		/// The name of the event attendee product displayed in the invoice line
		/// </summary>
		public string EventAttendeeProductName { get; set; }
		/// <summary>
		/// The name of the tariff displayed in the invoice line
		/// </summary>
		public string TariffName { get; set; }
		/// <summary>
		/// The code of the financial account to which this invoice entry is associated to
		/// </summary>
		public string FinancialAccountCode { get; set; }
		/// <summary>
		/// The financial account for this invoice line
		/// </summary>
		public string FinancialAccountName { get; set; }
		/// <summary>
		/// Line invoicing order
		/// </summary>
		public int Position { get; set; }
	}
}
