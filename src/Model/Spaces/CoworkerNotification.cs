using System.Xml.Serialization;

namespace Telmera.Coworking.API.Connector.Model.Spaces
{
	/// <summary>
	/// Notifications sent to a coworker
	/// </summary>
	public class CoworkerNotification:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public CoworkerNotification()
        {
        }
        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; } 
        ///<summary>
        ///Notification message
        ///</summary>
        public string Message{ get; set; } 
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            return string.Format("{0}", Message);
        }

        public string NotificationType { get; set; }
        /// <summary>
        /// EntityId is a plain int with no navigation object; this class does not fix which entity
        /// it refers to.
        /// </summary>
        public int EntityId { get; set; }
        public bool IsDismissed { get; set; }
    }
}
