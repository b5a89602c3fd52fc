/*
 * Data model for a message from a user within a business to a list of recipient user ids, with a
 * header, a body and a read flag.
 */
using System;
using System.Collections.Generic;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
    public class UserMessage : ModelBase
    {
        public UserMessage() 
        {
            // ToUsers and its Added and Removed lists start empty; duplicates and overlaps between
            // them are not checked here.
            ToUsers = new List<Int32>();
            AddedToUsers = new List<Int32>();
            RemovedToUsers = new List<Int32>();
        }

        public int BusinessId { get; set; }
        public Business Business { get; set; }
        public List<Int32> ToUsers { get; set; }
        public List<Int32> AddedToUsers { get; set; }
        public List<Int32> RemovedToUsers { get; set; }
        public string FromName { get; set; }
        /// <summary>
        /// Returns FromName, a string stored apart from FromUser, so it can differ from
        /// FromUser.FullName.
        /// </summary>
        public override string ToString() {
            return string.Format("{0}", FromName); 
        }
        public int FromUserId { get; set; }
        public User FromUser { get; set; }
        public string Header { get; set; }
        public string Body { get; set; }
        public bool IsRead { get; set; }
    }
}
