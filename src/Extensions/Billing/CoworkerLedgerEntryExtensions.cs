/*
 * Resolves a CoworkerLedgerEntry to its Coworker by passing CoworkerId to Coworkers.Get; no other
 * field of the entry is read.
 */
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class CoworkerLedgerEntryExtensions
    {
        public static Coworker GetCoworker(this CoworkerLedgerEntry entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }
    }
}
