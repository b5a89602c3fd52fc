using System;
using System.Collections.Generic;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Model.Billing
{
	/// <summary>
	/// Contracts for the use of office space assigned to any contact or explicitly for a coworker
	/// </summary>
	public class CoworkerContract : ModelBase
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public CoworkerContract()
		{
			// Every new contract gets its own empty Desks list, so callers can add desk ids or
			// enumerate without a null check. The setter is public, so a later assignment can
			// still make it null. Only a freshly built instance is sure to be non-null. Quantity
			// is a separate int and is not derived from Desks.Count, so the seat count and the
			// desk list can differ.
			Desks = new List<int>();
			// AddedDesks also starts empty, and it is a different list object from Desks. Adding
			// an id here leaves Desks unchanged.
			AddedDesks = new List<int>();
			// RemovedDesks likewise starts empty and independent of the other two lists. Nothing
			// in this class keeps the three lists consistent with each other. An id can sit in
			// both Desks and RemovedDesks unless the code that fills them prevents it.
			RemovedDesks = new List<int>();
		}

		/// <summary>
		/// The id of the business who issued the contract
		/// </summary>
		public int IssuedById { get; set; }
		/// <summary>
		/// The business who issued the contract
		/// </summary>
		public Business IssuedBy { get; set; }
		/// <summary>
		/// The name of the business who issued the contract
		/// </summary>
		public string IssuedByName { get; set; }

		/// <summary>
		/// The id of the coworker with whom the contract is valid
		/// </summary>
		public int CoworkerId { get; set; }
		/// <summary>
		/// The coworker with whom the contract is valid
		/// </summary>
		public Coworker Coworker { get; set; }
		/// <summary>
		/// The full name of the coworker with whom the contract is valid
		/// </summary>
		public string CoworkerFullName { get; set; }
		/// <summary>
		/// The company name of the coworker with whom the contract is valid
		/// </summary>
		public string CoworkerCompanyName { get; set; }
		/// <summary>
		/// The billing name of the coworker with whom the contract is valid
		/// </summary>
		public string CoworkerBillingName { get; set; }
		/// <summary>
		/// The email of the coworker with whom the contract is valid
		/// </summary>
		public string CoworkerEmail { get; set; }

		/// <summary>
		/// The id of the tariff selected for the contract.
		/// </summary>
		public int TariffId { get; set; }
		/// <summary>
		/// The tariff selected for the contract
		/// </summary>
		public Tariff Tariff { get; set; }
		/// <summary>
		/// The name of the tariff selected for the contract
		/// </summary>
		public string TariffName { get; set; }
		/// <summary>
		/// The invoice frequency of the selected tariff
		/// </summary>
		public string TariffInvoiceEvery { get; set; }
		/// <summary>
		/// The invoice frequency of the selected tariff, in weeks
		/// </summary>
		public string TariffInvoiceEveryWeeks { get; set; }
		/// <summary>
		/// The price of the selected tariff
		/// </summary>
		public string TariffPrice { get; set; }
		/// <summary>
		/// The currency of the selected tariff
		/// </summary>
		public string TariffCurrencyCode { get; set; }

		/// <summary>
		/// The id of the tariff to which the contract will be moved to
		/// </summary>
		public int NextTariffId { get; set; }
		/// <summary>
		/// The tariff to which the contract will be moved to
		/// </summary>
		public Tariff NextTariff { get; set; }
		/// <summary>
		/// The name of the tariff to which the contract will be moved to
		/// </summary>
		public string NextTariffName { get; set; }

		/// <summary>
		/// Internal notes label your staff members can use to add any additional info relevant to the contract
		/// </summary>
		public string Notes { get; set; }
		/// <summary>
		/// The date in which the contract starts becoming valid
		/// </summary>
		public DateTime? StartDate { get; set; }
		/// <summary>
		/// The day of the month when the contract will be invoiced
		/// </summary>
		public int BillingDay { get; set; }
		/// <summary>
		/// The date in which the contract is set to renew
		/// </summary>
		public DateTime? RenewalDate { get; set; }
		/// <summary>
		/// The last date in which the contract was invoiced
		/// </summary>
		public DateTime? InvoicedPeriod { get; set; }
		/// <summary>
		/// The limit date in which the coworker accepts the renewal terms
		/// </summary>
		public DateTime? ContractTerm { get; set; }
		/// <summary>
		/// The value that will be invoiced on each invoicing cycle
		/// </summary>
		public decimal? Price { get; set; }
		/// <summary>
		/// The total value of the contract
		/// </summary>
		public decimal? Value { get; set; }

		/// <summary>
		/// The specific desks included in the contract
		/// </summary>
		public List<int> Desks { get; set; }
		/// <summary>
		/// The specific desks included in the contract
		/// </summary>
		public List<int> AddedDesks { get; set; }
		/// <summary>
		/// The specific desks included in the contract
		/// </summary>
		public List<int> RemovedDesks { get; set; }

		/// <summary>
		/// The number of seats included in the tariff
		/// </summary>
		public int Quantity { get; set; }
		/// <summary>
		/// Whether or not the contract is current
		/// </summary>
		public bool Active { get; set; }
		/// <summary>
		/// If set to true, the contract will be the main one for the coworker
		/// </summary>
		public bool MainContract { get; set; }
		/// <summary>
		/// Once a contract is cancelled, this field will be set to true
		/// </summary>
		public bool Cancelled { get; set; }
		/// <summary>
		/// If enabled the tariff setup fee will be invoiced
		/// </summary>
		public bool IncludeSignupFee { get; set; }
		/// <summary>
		/// If enabled, the contract will be invoiced in advance rather than in arrears.
		/// Don't forget to expand the "rules" drop down below to set the applicable invoicing rules
		/// </summary>
		public bool InvoiceAdvancedCycles { get; set; }
		/// <summary>
		/// For automatic invoices, if set to true, new invoices will be generated on the renewal date
		/// </summary>
		public bool ApplyProRating { get; set; }
		/// <summary>
		/// If AutomaticContractInvoicing is enabled in Setup, this field will show the next automatic invoice date for this contract.
		/// This information is read only. 
		/// </summary>
		public DateTime? NextAutoInvoice { get; set; }
		/// <summary>
		/// Set to true when the coworker has accepted this plan's terms
		/// </summary>
		public bool PricePlanTermsAccepted { get; set; }
		/// <summary>
		/// Date in which the terms where accepted
		/// </summary>
		public DateTime? PricePlanTermsAcceptedOn { get; set; }
		/// <summary>
		/// Date in which a cancellation notice was filled
		/// </summary>
		public DateTime? CancellationDate { get; set; }
		/// <summary>
		/// Number of days previo to the renewal date that cancellation notice must be filled.
		/// </summary>
		public int? CancellationLimitDays { get; set; }
		/// <summary>
		/// Whether or not the advance payments will be refundable with pro-rating
		/// </summary>
		public bool ProRateCancellation { get; set; }
		/// <summary>
		/// Cancels all team members contracts. This field is only relevant for teams
		/// </summary>
		public bool CancelTeamContracts { get; set; }
		/// <summary>
		/// Reason why the contract was cancelled.
		/// </summary>
		public string CancellationReason { get; set; }
		/// <summary>
		/// Cancellation notes filled by the coworker
		/// </summary>
		public string CancellationNotes { get; set; }
		
		/// <summary>
		/// Internal ID of a proposal from which the contract was generated.
		/// </summary>
		public Guid? ProposalUniqueId { get; set; }
		
		/// <summary>
		/// List of floor plan desk details (desk ID) covered by this contract
		/// </summary>
		public string FloorPlanDeskIds { get; set; }
		/// <summary>
		/// List of floor plan desk details (desk name) covered by this contract
		/// </summary>
		public string FloorPlanDeskNames { get; set; }
		
		/// <summary>
		/// Returns a string that represents the current record
		/// </summary>
		public override string ToString()
		{
			// Prints only the inherited Id with a '#' prefix, e.g. Id 12 gives "#12". Coworker,
			// tariff, dates and price are not part of the output, so this is not a readable
			// summary of the contract. Price and Value are both decimal? and are not tied together
			// here, so one can be set while the other is null.
			return string.Format("#{0}", this.Id);
		}
	}
}
