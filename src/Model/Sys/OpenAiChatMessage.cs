using System;
using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Sys
{
	/// <summary>
	/// Used to audit chat messages sent by AI
	/// </summary>
	public class OpenAiChatMessage:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public OpenAiChatMessage()
        {
        }
        public int BusinessId { get; set; }
        public Business Business { get; set; } 
        /// <summary>
        /// UserId and BusinessId are non-nullable and read as 0 when unset.
        /// </summary>
        public int UserId { get; set; }
        public User User { get; set; } 
        ///<summary>
        ///Chat action taken: Like | Dislike | Request Answer | Update session title
        ///</summary>
        public string Action{ get; set; } 
        ///<summary>
        ///Chat message
        ///</summary>
        public string Content{ get; set; } 
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            return string.Format("{0}", Content);
        }

        /// <summary>
        /// Non-nullable Guid, so an unset session reads as Guid.Empty.
        /// </summary>
        public Guid ChatSession { get; set; }
        public string ResponderName { get; set; }
        public string ChatMessageRole { get; set; }
        /// <summary>
        /// Nullable rating: absent rather than 0 when no rating was given.
        /// </summary>
        public int? Rating { get; set; }
    }
}
