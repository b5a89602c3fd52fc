/*
 * Links a CoworkerExtraService to the Coworker and the ExtraService it joins. It reads CoworkerId
 * and ExtraServiceId and passes each to the matching Get call, returning the result as the data
 * layer gives it.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class CoworkerExtraServiceExtensions
    {
        public static Coworker GetCoworker(this CoworkerExtraService entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }

        public static ExtraService GetExtraService(this CoworkerExtraService entity)
        {
            return ExtraServices.Get(entity.ExtraServiceId);
        }
    }
}
