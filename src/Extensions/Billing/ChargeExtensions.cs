/*
 * Resolves a Charge to its Coworker by handing the stored CoworkerId to Coworkers.Get and
 * returning whatever that call yields.
 */
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ChargeExtensions
    {
        public static Coworker GetCoworker(this Charge entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }
    }
}
