/*
 * Data model for a chat room in a business, with an active flag, the time of the last agent visit
 * and its users; ToString returns Name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Support
{
    public class ChatRoom : ModelBase
    {
        public ChatRoom() 
        {
            // Created empty so Users.Add works on a new room without a null check; the setter can
            // still replace it with null.
            Users = new List<User>();
        }

        public int BusinessId { get; set; }
        public Business Business { get; set; }
        public string Name { get; set; }
        public override string ToString() {
            return string.Format("{0}", Name); 
        }
        public bool Active { get; set; }
        public DateTime? LastAgentVisit { get; set; }
        public IList<User> Users { get; set; }
    }
}
