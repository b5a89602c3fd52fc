/*
 * Adds GetCoworker to CoworkerTask, which passes the task's CoworkerId to Coworkers.Get and
 * returns that Coworker on each call.
 */
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Crm;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Connector.Extensions.Crm
{
    public static class CoworkerTaskExtensions
    {
        public static Coworker GetCoworker(this CoworkerTask entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }
    }

}
