using Telmera.Coworking.API.Connector.Model;
namespace Telmera.Coworking.API.Connector.Model.Billing
{
	/// <summary>
	/// Records each time an invoice event has taken place
	/// </summary>
	public class CoworkerInvoiceHistory : ModelBase
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public CoworkerInvoiceHistory()
		{
		}

		
		/// <summary>
		/// The id of the invoice to which a change has occurred
		/// </summary>
		public int CoworkerInvoiceId { get; set; }
		/// <summary>
		/// The invoice to which a change has occurred
		/// </summary>
		public CoworkerInvoice CoworkerInvoice { get; set; }
		/// <summary>
		/// The id of the customer who made the invoice change.
		/// </summary>
		public string CoworkerInvoiceCoworkerId { get; set; }
		/// <summary>
		/// The currency code used in the invoice change
		/// </summary>
		public string CoworkerInvoiceBusinessCurrencyCode { get; set; }
		/// <summary>
		/// The id of the invoice change
		/// </summary>
		public string CoworkerInvoiceCoworkerFullName { get; set; }
		/// <summary>
		/// The amount of the invoice.
		/// </summary>
		public string CoworkerInvoiceTotalAmount { get; set; }
		/// <summary>
		/// The number of the invoice
		/// </summary>
		public string CoworkerInvoiceInvoiceNumber { get; set; }
		/// <summary>
		/// The name of the invoice client
		/// </summary>
		public string CoworkerInvoiceBillToName { get; set; }
		/// <summary>
		/// Flag that stores if the invoice was paid
		/// </summary>
		public string CoworkerInvoicePaid { get; set; }
		/// <summary>
		/// The date on which the invoice was paid
		/// </summary>
		public string CoworkerInvoicePaidOn { get; set; }
		/// <summary>
		/// Flag that stores if the invoice was refunded
		/// </summary>
		public string CoworkerInvoiceRefunded { get; set; }
		/// <summary>
		/// The date on which the invoice was refunded
		/// </summary>
		public string CoworkerInvoiceRefundedOn { get; set; }
		/// <summary>
		/// The date at which the invoice expired
		/// </summary>
		public string CoworkerInvoiceDueDate { get; set; }
		/// <summary>
		/// Flag that stores if the invoice is a draft
		/// </summary>
		public string CoworkerInvoiceDraft { get; set; }
		
		/// <summary>
		/// Name of the change event. Key value only.
		/// </summary>
		public string Name { get; set; }
		
		/// <summary>
		/// Returns a string that represents the current record
		/// </summary>
		public override string ToString()
		{
			// Prints only Name, the key of the change event, as stored; a null Name yields an
			// empty string. Description and IsProblem are not included, so several history rows
			// for the same event look identical here. The CoworkerInvoice* snapshot fields are all
			// strings, even the amount, flags and dates. They have to be parsed before any
			// arithmetic or comparison.
			return string.Format("{0}", this.Name);
		}
		/// <summary>
		/// Description of the change
		/// </summary>
		public string Description { get; set; }
		/// <summary>
		/// Marks if an invoice is a probem
		/// </summary>
		public bool IsProblem { get; set; }

		
	}
}
