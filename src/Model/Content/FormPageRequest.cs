/*
 * Records a form page sent to a coworker. It links the coworker and the form page, keeps strings
 * for some of their values, and holds an optional sent time and a submitted switch. ToString shows
 * only the inherited Id.
 */
using System;

namespace Telmera.Coworking.API.Connector.Model.Content { 
    
    public class FormPageRequest : ModelBase
    {
        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

        public FormPageRequest() {
        }

        public  int CoworkerId { get; set; }

        public  Telmera.Coworking.API.Connector.Model.Spaces.Coworker Coworker { get; set; }

        public  string CoworkerCoworkerType { get; set; }

        public  string CoworkerFullName { get; set; }

        public  string CoworkerCompanyName { get; set; }

        public  string CoworkerBillingName { get; set; }

        public  string CoworkerEmail { get; set; }

        public  int FormPageId { get; set; }

        public  FormPage FormPage { get; set; }

        public  string FormPageName { get; set; }

        public  string FormPageBusinessName { get; set; }

        /// <summary>
        /// Null until assigned. Submitted is a separate bool, and nothing checks that SentOn is set
        /// before Submitted becomes true.
        /// </summary>
        public  DateTime? SentOn { get; set; }

        public  bool Submitted { get; set; }

        /// <summary>
        /// For example, Id 5 prints "#5".
        /// </summary>
        override public string ToString() {
            return string.Format("#{0}", this.Id);
        }

        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
