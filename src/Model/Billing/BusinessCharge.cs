/*
 * Holds a business charge as plain properties matched to JSON by name, with no logic of its own.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class BusinessCharge : ModelBase
    {
        /// <summary>
        /// These ids are non-nullable, so they read 0 when the JSON omits them, and an explicit
        /// null makes Newtonsoft throw.
        /// </summary>
        public int BusinessId { get; set; }
        public int ApplicationId { get; set; }
        public string Description { get; set; }
        public string CallbackUrl { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// Nothing here relates TaxAmount to TotalAmount; each is stored as given.
        /// </summary>
        public decimal? TotalAmount { get; set; }
        public decimal? TaxAmount { get; set; }
        public bool? Invoiced { get; set; }
        public DateTime? InvoicedOn { get; set; }
        public bool? ApprovedByBusiness { get; set; }
        public bool? ApprovedBySender { get; set; }
    }
}
