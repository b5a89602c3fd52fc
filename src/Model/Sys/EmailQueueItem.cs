using Telmera.Coworking.API.Connector.Model.Crm;
using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// An email sent or awaiting delivery
    /// </summary>
    public class EmailQueueItem : ModelBase
    {
        /// <summary>
        /// Id of the Business which owns this record
        /// </summary>
        public int BusinessId { set; get; }
        /// <summary>
        /// Details of the Business which owns this record
        /// </summary>
        public Business Business { set; get; }
        /// <summary>
        /// Id for the email account used to send the message
        /// </summary>
        public int EmailAccountId { set; get; }
        /// <summary>
        /// Details of the email account used to send the message
        /// </summary>
        public EmailAccount EmailAccount { set; get; }
        /// <summary>
        /// Id of the sender User
        /// </summary>
        public int FromUserId { set; get; }
        /// <summary>
        /// Details of the sender User
        /// </summary>
        public User FromUser { set; get; }

        /// <summary>
        /// FromUserId and FromEmail, like BusinessId and Business, are separate properties; setting
        /// one never updates the other. Sent, Delivered and SentAttempts are likewise set
        /// independently, so none can be inferred from another.
        /// </summary>
        public override string ToString()
        {
            // Prints the subject only; a null Header gives an empty string. Each recipient field
            // is a single string, not a collection.
            return String.Format("{0}", this.Header);
        }
        /// <summary>
        /// The message header/ subject
        /// </summary>
        public string Header { set; get; }
        /// <summary>
        /// The message body (HTML)
        /// </summary>
        public string Body { set; get; }
        /// <summary>
        /// The sender's email
        /// </summary>
        public string FromEmail { set; get; }
        /// <summary>
        /// The recipients' emails
        /// </summary>
        public string ToEmails { set; get; }
        /// <summary>
        /// Carbon copy recipients' emails
        /// </summary>
        public string CCEmails { set; get; }
        /// <summary>
        /// Carbon copy obfuscated recipients' emails
        /// </summary>
        public string CCOEmails { set; get; }
        /// <summary>
        /// If the email has been sent yet
        /// </summary>
        public bool Sent { set; get; }
        /// <summary>
        /// The number of attempts to send the email made
        /// </summary>
        public int SentAttempts { set; get; }
        /// <summary>
        /// If the email has been successfully delivered
        /// </summary>
        public bool Delivered { set; get; }
        /// <summary>
        /// Description of the last error which happened sending this email
        /// </summary>
        public string LastSendError { set; get; }
        /// <summary>
        /// The date the message is/ will be sent
        /// </summary>
        public DateTime? SendDate { set; get; }
    }
}
