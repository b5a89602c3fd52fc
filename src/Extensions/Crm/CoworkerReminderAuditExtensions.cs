/*
 * Extensions that resolve a reminder audit's coworker and reminder from CoworkerId and ReminderId,
 * with one repository Get call each.
 */
using Telmera.Coworking.API.Connector.Model.Spaces;

using Telmera.Coworking.API.Connector.Model.Crm;

namespace Telmera.Coworking.API.Connector.Extensions.Crm
{
    public static class CoworkerReminderAuditExtensions
    {
        public static Coworker GetCoworker(this CoworkerReminderAudit entity)
        {
            return Data.Spaces.Coworkers.Get(entity.CoworkerId);
        }

        public static Reminder GetReminder(this CoworkerReminderAudit entity)
        {
            return Data.Crm.Reminders.Get(entity.ReminderId);
        }

    }
}
