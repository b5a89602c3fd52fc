using Telmera.Coworking.API.Connector.Model;
using System;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Model.Billing
{
	/// <summary>
	/// Invoices issued to coworkers
	/// </summary>
	public class CoworkerInvoice : ModelBase
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public CoworkerInvoice()
		{
		}

		
		/// <summary>
		/// The billed coworker
		/// </summary>
		public int CoworkerId { get; set; }
		/// <summary>
		/// The billed coworker
		/// </summary>
		public Coworker Coworker { get; set; }
		/// <summary>
		/// The billed coworker
		/// </summary>
		public string CoworkerFullName { get; set; }
		/// <summary>
		/// The contract number of a direct debit payment
		/// </summary>
		public string CoworkerRegularPaymentContractNumber { get; set; }
		/// <summary>
		/// Service provider of a direct debit payment
		/// </summary>
		public string CoworkerRegularPaymentProvider { get; set; }
		/// <summary>
		/// Card number for saved billing method
		/// </summary>
		public string CoworkerCardNumber { get; set; }
		/// <summary>
		/// The GoCardless contract number if this customer is using the direct debit service
		/// </summary>
		public string CoworkerGoCardlessContractNumber { get; set; }
		/// <summary>
		/// If this customer is enrolled in direct debit payments
		/// </summary>
		public string CoworkerEnableGoCardlessPayments { get; set; }
		/// <summary>
		/// The billing email
		/// </summary>
		public string CoworkerBillingEmail { get; set; }
		/// <summary>
		/// If the coworker should receive emails on new invoices
		/// </summary>
		public string CoworkerNotifyOnNewInvoice { get; set; }
		/// <summary>
		/// If the coworker should receive emails on new payments
		/// </summary>
		public string CoworkerNotifyOnNewPayment { get; set; }
		/// <summary>
		/// If the coworker should receive emails on failed payments
		/// </summary>
		public string CoworkerNotifyOnFailedPayment { get; set; }
		/// <summary>
		/// Prevent this customer from auto-invoicning
		/// </summary>
		public string CoworkerDoNotProcessInvoicesAutomatically { get; set; }
		
		/// <summary>
		/// The business where the invoice was generated
		/// </summary>
		public int BusinessId { get; set; }
		/// <summary>
		/// The business where the invoice was generated
		/// </summary>
		public Business Business { get; set; }
		/// <summary>
		/// The business name
		/// </summary>
		public string BusinessName { get; set; }

		/// <summary>
		/// Incremental invoice number
		/// </summary>
		public string InvoiceNumber { get; set; }
		
		/// <summary>
		/// Returns a string that represents the current record
		/// </summary>
		public override string ToString()
		{
			// Unlike most billing models, which print '#' plus Id, an invoice prints its
			// InvoiceNumber as-is. InvoiceNumber is a string, so the text comes out exactly as
			// stored, with no prefix and no numeric formatting. A number stored as "INV-0042"
			// prints as "INV-0042" with its leading zeros kept. When InvoiceNumber is null,
			// string.Format substitutes an empty string, so an invoice without a number prints ""
			// rather than throwing. Because the output is the number alone, two invoices sharing a
			// number cannot be told apart by ToString; use Id when a unique label is needed.
			// Amounts, currency and paid state are not included, so this text is not enough to
			// identify what an invoice is worth.
			return string.Format("{0}", this.InvoiceNumber);
		}

		/// <summary>
		/// Invoice reference
		/// </summary>
		public string PaymentReference { get; set; }
		/// <summary>
		/// Business name at the time of invoice creation or customer name if B2C
		/// </summary>
		public string BillToName { get; set; }
		/// <summary>
		/// Company address at the time of invoice creation
		/// </summary>
		public string BillToAddress { get; set; }
		/// <summary>
		/// The name of the city
		/// </summary>
		public string BillToCity { get; set; }
		/// <summary>
		/// Postcode / Zip code
		/// </summary>
		public string BillToPostCode { get; set; }
		/// <summary>
		/// Default phone number
		/// </summary>
		public string BillToPhone { get; set; }
		/// <summary>
		/// Fax
		/// </summary>
		public string BillToFax { get; set; }
		/// <summary>
		/// The country where the invoice is sent
		/// </summary>
		public int BillToCountryId { get; set; }
		/// <summary>
		/// The country where the invoice is sent
		/// </summary>
		public Country BillToCountry { get; set; }
		/// <summary>
		/// The name of the country the invoice is sent
		/// </summary>
		public string BillToCountryName { get; set; }
		/// <summary>
		/// The two digits code of the country the invoice is sent
		/// </summary>
		public string BillToCountryTwoDigitsCode { get; set; }
		/// <summary>
		/// Bank account / IBAN
		/// </summary>
		public string BillToBankAccount { get; set; }
		/// <summary>
		/// Fiscal ID
		/// </summary>
		public string BillToTaxIDNumber { get; set; }
		/// <summary>
		/// Standard reference to keep track of payments
		/// </summary>
		public string PurchaseOrder { get; set; }
		/// <summary>
		/// Optional custom label
		/// </summary>
		public string Description { get; set; }
		/// <summary>
		/// The total sum of discount amounts included in invoice lines.
		/// Needs to be refreshed when invoice lines are updated. 
		/// </summary>
		public decimal DiscountAmount { get; set; }
		/// <summary>
		/// Maximum date to pay the invoice
		/// </summary>
		public DateTime? DueDate { get; set; }
		/// <summary>
		/// The start date to which the invoice refers
		/// </summary>
		public DateTime? InvoiceFromDate { get; set; }
		/// <summary>
		/// The end date to which the invoice refers
		/// </summary>
		public DateTime? InvoiceToDate { get; set; }
		/// <summary>
		/// The net amount of the invoice
		/// </summary>
		public decimal TotalAmount { get; set; }
		/// <summary>
		/// The sum of all payment transactions on this invoice
		/// </summary>
		public decimal? PaidAmount { get; set; }
		/// <summary>
		/// The currency code used for this locale
		/// </summary>
		public int CurrencyId { get; set; }
		/// <summary>
		/// The currency code used for this locale
		/// </summary>
		public Currency Currency { get; set; }
		/// <summary>
		/// The currency code used for this locale
		/// </summary>
		public string CurrencyCode { get; set; }
		/// <summary>
		/// The total of tax included in the invoice 
		/// </summary>
		public decimal TaxAmount { get; set; }
		/// <summary>
		/// Displays whether or not the invoice it's not yet tallied, which means pending
		/// </summary>
		public bool Draft { get; set; }
		/// <summary>
		/// Displays whether or not the invoice is fully paid
		/// </summary>
		public bool Paid { get; set; }
		/// <summary>
		/// Displays whether or not the invoice has been emailed
		/// </summary>
		public bool Sent { get; set; }
		/// <summary>
		/// The date and time of the invoice being sent
		/// </summary>
		public DateTime? SentOn { get; set; }
		/// <summary>
		/// The date and time of the invoice being paid in full.
		/// This date is updated when the paid amount day equals the total amount.
		/// </summary>
		public DateTime? PaidOn { get; set; }
		/// <summary>
		/// Automatically sets to true when a payment from this invoice is refunded
		/// </summary>
		public bool Refunded { get; set; }
		/// <summary>
		/// Automatically set to true when the invoice has been sent to Xero.
		/// Only relevant when the Xero sync is active.
		/// </summary>
		public bool XeroInvoiceTransfered { get; set; }
		/// <summary>
		/// Automatically set to true when a payment on this invoice has been sent to Xero.
		/// Only relevant when the Xero sync is active.
		/// </summary>
		public bool XeroPaymentTransfered { get; set; }
		/// <summary>
		/// The date and time where the invoice was refunded.
		/// </summary>
		public DateTime? RefundedOn { get; set; }
		/// <summary>
		/// Set this invoice as a credit note.
		/// Note that this is a destructive action as it reverses the invoice amounts.
		/// </summary>
		public bool CreditNote { get; set; }
		
		/// <summary>
		/// Internal invoice reference. Points to the invoice that this one has been created to refund.
		/// </summary>
		public Guid? OriginalInvoiceGuid { get; set; }
		
		/// <summary>
		/// Internal contract reference. Withn contract management, points to the contract the renewals the invoice was created for
		/// </summary>
		public Guid? ContractGuid { get; set; }
		
		/// <summary>
		/// Internal information sent to some payment gateways, like Mercury Pay
		/// </summary>
		public string CustomData { get; set; }
		
		/// <summary>
		/// The amount of this invoice that corresponds to payments received
		/// </summary>
		public decimal? ReceivedAmount { get; set; }
		/// <summary>
		/// The amount credited to the customer date, outside of this invoice
		/// </summary>
		public decimal? CreditedAmount { get; set; }
		/// <summary>
		/// Portion of the invoice that has been refunded. Existing refunds on a fully refunded payment do not generate follow up credit notes.
		/// </summary>
		public decimal? RefundedAmount { get; set; }
		
	}
}
