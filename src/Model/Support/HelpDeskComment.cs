/*
 * Data model for a comment by a coworker on a help desk message, linked through id and object
 * pairs; ToString returns MessageText.
 */
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model;

namespace Telmera.Coworking.API.Connector.Model.Support
{
    public class HelpDeskComment : ModelBase
    {
        public HelpDeskComment() 
        {
        }

        public int HelpDeskMessageId { get; set; }
        public HelpDeskMessage HelpDeskMessage { get; set; }
        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; }
        public string CoworkerFullName { get; set; }
        public string MessageText { get; set; }
        public override string ToString() {
            return string.Format("{0}", MessageText); 
        }
        /// <summary>
        /// Internal defaults to false, so a new comment is not marked internal unless set.
        /// </summary>
        public bool Internal { get; set; }
    }
}
