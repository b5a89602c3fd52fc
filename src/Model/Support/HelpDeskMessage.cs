/*
 * Data model for a coworker's help desk message to a department of a business, with subject, text,
 * priority and closed state; ToString returns Subject.
 */
using System;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Support
{
    public class HelpDeskMessage : ModelBase
    {
        public HelpDeskMessage() 
        {
        }

        public int BusinessId { get; set; }
        public Business Business { get; set; }
        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; }
        public string CoworkerFullName { get; set; }
        public int HelpDeskDepartmentId { get; set; }
        public HelpDeskDepartment HelpDeskDepartment { get; set; }
        public string HelpDeskDepartmentName { get; set; }
        public string Subject { get; set; }
        public override string ToString() {
            return string.Format("{0}", Subject); 
        }
        public string MessageText { get; set; }
        /// <summary>
        /// Priority is free text; nothing here limits its values.
        /// </summary>
        public string Priority { get; set; }
        /// <summary>
        /// Closed and ClosedOn are set separately, so a closed message can have a null ClosedOn
        /// unless callers keep the two in step.
        /// </summary>
        public bool Closed { get; set; }
        public DateTime? ClosedOn { get; set; }
    }
}
