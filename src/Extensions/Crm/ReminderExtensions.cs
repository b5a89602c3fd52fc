/*
 * Gives Reminder three single-record lookups: the Business from BusinessId, the Coworker from
 * CoworkerId, and the CannedResponse from CannedResponseId. Each one goes through the matching
 * data class's Get method, with nothing cached between calls.
 */
using Telmera.Coworking.API.Connector.Data.Crm;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Crm
{
    public static class ReminderExtensions
    {
        public static Business GetBusiness(this Reminder entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
        public static Coworker GetCoworker(this Reminder entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }
        public static CannedResponse GetCannedMessage(this Reminder entity)
        {
            return CannedResponses.Get(entity.CannedResponseId);
        }
    }

}
