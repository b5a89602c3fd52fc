/*
 * Carries the values for creating a coworker invoice. The constructor takes the business and
 * coworker ids and switches on all five include flags. It leaves the draft flag, the dates, the
 * contract list and the change marker at their defaults. Unlike the model classes, this class does
 * not inherit ModelBase and has no Id.
 */
#pragma warning disable CS1591

namespace Telmera.Coworking.API.Connector.Model.Billing { 
    using System;
    using System.Collections.Generic;

    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    /// <summary>
    /// All properties are plain settable properties, so every value set by the constructor can be
    /// overwritten afterwards.
    /// </summary>
    public class CoworkerInvoiceCreateRequest
    #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    {
        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// The argument order is business first, coworker second. new
        /// CoworkerInvoiceCreateRequest(3, 17) gives BusinessId 3, CoworkerId 17 and a Coworker
        /// whose Name is 17.
        /// </summary>
        public CoworkerInvoiceCreateRequest(int businessId, int coworkerId)
        {
            CoworkerId = coworkerId;
            BusinessId = businessId;

            // Builds an anonymous object whose only member, Name, holds the int coworker id.
            // Because Coworker is typed object, anything that reads it sees this anonymous type.
            Coworker = new { Name = coworkerId };

            // All five include flags start true, so a caller that wants fewer must set the
            // unwanted flags to false after construction.
            IncludeCharges = true;
            IncludeExtraServices = true;
            IncludeProducts = true;
            IncludeTickets = true;
            IncludeTimePasses = true;
        }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Draft and DataHasChanged start false and DueDate starts null; the constructor does not
        /// touch them.
        /// </summary>
        public bool Draft { get; set; }

        public DateTime? DueDate { get; set; }

        public bool DataHasChanged { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public int CoworkerId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public object Coworker { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Starts null, not empty, so assign a list before adding ids.
        /// </summary>
        public List<int> ContractIds { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public bool IncludeExtraServices { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        /// <summary>
        /// Nullable and left null by the constructor. CreatedOn on CoworkerInvoiceCreateResponse is
        /// not nullable.
        /// </summary>
        public DateTime? CreatedOn { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public bool IncludeProducts { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public bool IncludeTimePasses { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public bool IncludeCharges { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public int BusinessId { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public bool IncludeTickets { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
