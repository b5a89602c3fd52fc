/*
 * Holds a contract deposit as plain properties matched to JSON by name, with no logic of its own.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class ContractDeposit : ModelBase
    {
        public int CoworkerContractId { get; set; }
        public int ProductId { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Price and the three flags are nullable, so a value missing from the JSON stays null
        /// rather than 0 or false.
        /// </summary>
        public decimal? Price { get; set; }
        public bool? Refundable { get; set; }
        public bool? Invoiced { get; set; }
        public bool? Credited { get; set; }
        public DateTime? InvoicedOn { get; set; }
    }
}
