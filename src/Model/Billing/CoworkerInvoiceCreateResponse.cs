/*
 * Holds the fields of a created coworker invoice. Most of its property names match
 * CoworkerInvoiceCreateRequest, but some types and one spelling differ. It has its own Id, adds
 * IncludeAllPendingCharges, and types Coworker as the Spaces Coworker model instead of object.
 */
#pragma warning disable CS1591

namespace Telmera.Coworking.API.Connector.Model.Billing { 
    using System;
    using System.Collections.Generic;
    using Telmera.Coworking.API.Connector.Model.Spaces;

    #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    /// <summary>
    /// Not a ModelBase subclass, so Id is declared directly on the class.
    /// </summary>
    public class CoworkerInvoiceCreateResponse
    #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    {
        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public bool IncludeAllPendingCharges { get; set; }

        /// <summary>
        /// Not nullable, so a missing due date reads as DateTime.MinValue instead of null as on the
        /// request.
        /// </summary>
        public DateTime DueDate { get; set; }

        /// <summary>
        /// Spelled with a lower-case d, unlike DataHasChanged on the request. Code that reads both
        /// must use each spelling as written.
        /// </summary>
        public bool dataHasChanged { get; set; }

        public int CoworkerId { get; set; }

        public List<int> ContractIds { get; set; }

        public bool IncludeExtraServices { get; set; }

        public DateTime CreatedOn { get; set; }

        /// <summary>
        /// A full Coworker object, whereas the request holds only an anonymous object with a Name.
        /// </summary>
        public Coworker Coworker { get; set; }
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
        public int Id { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
        public bool IncludeTickets { get; set; }
        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
