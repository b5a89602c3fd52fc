/*
 * Data model for a chat message posted in a business by a user, stored as FromUserId plus the User
 * object; ToString returns MessageText, empty when null.
 */
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Support
{
    public class GlobalChatMessage : ModelBase
    {
        public GlobalChatMessage() 
        {
        }

        public int BusinessId { get; set; }
        public Business Business { get; set; }
        public int FromUserId { get; set; }
        public User FromUser { get; set; }
        public string MessageText { get; set; }
        public override string ToString() {
            return string.Format("{0}", MessageText); 
        }
    }
}
