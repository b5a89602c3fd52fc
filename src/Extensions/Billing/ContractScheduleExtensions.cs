/*
 * Extension that loads the coworker contract a schedule refers to, by passing its
 * CoworkerContractId to the CoworkerContracts repository.
 */
using Telmera.Coworking.API.Connector.Model.Billing;

namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ContractScheduleExtensions
    {
        public static CoworkerContract GetCoworkerContract(this ContractSchedule entity)
        {
            return Data.Billing.CoworkerContracts.Get(entity.CoworkerContractId);
        }

    }
}
