using System;
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    /// <summary>
    /// A system chat user message
    /// </summary>
    public class ChatUserMessage : ModelBase
    {
        public ChatUserMessage()
        {
            // Starts recipients as an empty list so callers can add to ToUsers without a null
            // check, until the public setter replaces it.
            this.ToUsers = new List<User>();
        }

        /// <summary>
        /// The sender's Id
        /// </summary>
        public int FromUserId { set; get; }
        /// <summary>
        /// The sender user info object
        /// </summary>
        public User FromUser { set; get; }

        public override string ToString()
        {
            // Prints the sender only; a null FromUser gives an empty string.
            return String.Format("{0}", this.FromUser);
        }
        /// <summary>
        /// List of message recipients
        /// </summary>
        public IList<User> ToUsers { set; get; }
        /// <summary>
        /// The message
        /// </summary>
        public string ChatText { set; get; }
        /// <summary>
        /// If the message has been delivered to all recipients
        /// </summary>
        public bool Delievered { set; get; }
    }
}
