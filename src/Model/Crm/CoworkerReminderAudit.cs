using System.Xml.Serialization;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Model.Crm
{
	/// <summary>
	/// Audit trail of emails sent to a coworker
	/// </summary>
	public class CoworkerReminderAudit:ModelBase
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public CoworkerReminderAudit()
        {
        }
        /// <summary>
        /// CoworkerFullName and ReminderName are flat copies beside the Coworker and Reminder
        /// objects; nothing here refreshes them when those change.
        /// </summary>
        public int CoworkerId { get; set; }
        public Coworker Coworker { get; set; } 
        public string CoworkerFullName { get; set; }
        public int ReminderId { get; set; }
        public Reminder Reminder { get; set; } 
        public string ReminderName { get; set; }
        ///<summary>
        ///Displays the entity name
        ///</summary>
        public override string ToString()
        {
            return string.Format("#{0}", Id);
        }
    }
}
