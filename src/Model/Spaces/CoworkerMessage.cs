/*
 * Data model for an email message between a coworker and an email account, with flat copies of
 * coworker and account fields next to the id and object pairs. ToString returns Subject.
 */
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Crm;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
    public class CoworkerMessage : ModelBase
    {
        public CoworkerMessage() 
        {
        }

        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; }
        public string CoworkerFullName { get; set; }
        public string CoworkerEmail { get; set; }
        public string CoworkerBillingName { get; set; }
        public string CoworkerCompanyName { get; set; }
        public int EmailAccountId { get; set; }
        public EmailAccount EmailAccount { get; set; }
        public string EmailAccountDisplayName { get; set; }
        public string EmailAccountEmailAddress { get; set; }
        public string Subject { get; set; }
        public override string ToString() {
            return string.Format("{0}", Subject); 
        }
        public string Body { get; set; }
        /// <summary>
        /// IsNewMessage and Incoming default to false, so a freshly built message is neither new
        /// nor incoming until set.
        /// </summary>
        public bool IsNewMessage { get; set; }
        public bool Incoming { get; set; }
    }
}
