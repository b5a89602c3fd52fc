using System;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// A refresh token used for Api access
    /// </summary>
    public class RefreshToken : ModelBase
    {
        /// <summary>
        /// ExpiresOn is a non-nullable DateTime, so an unset value is DateTime.MinValue; its
        /// DateTimeKind is not fixed here. ToString prints Subject, empty when null.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}", this.Subject);
        }
        /// <summary>
        /// Token subject - ie who its for
        /// </summary>
        public string Subject { set; get; }
        /// <summary>
        /// Token client Id
        /// </summary>
        public string ClientId { set; get; }
        /// <summary>
        /// Token expiration date
        /// </summary>
        public DateTime ExpiresOn { set; get; }
        /// <summary>
        /// Token ticket
        /// </summary>
        public string ProtectedTicket { set; get; }
        /// <summary>
        /// token ticket hash
        /// </summary>
        public string TicketHash { set; get; }
        /// <summary>
        /// Token ticket salt
        /// </summary>
        public string TicketSalt { set; get; }
    }
}
