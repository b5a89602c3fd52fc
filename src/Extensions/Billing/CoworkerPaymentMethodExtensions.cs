/*
 * Extension that loads the coworker a payment method refers to, from its CoworkerId, through the
 * Coworkers repository.
 */
using Telmera.Coworking.API.Connector.Model.Billing;

namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class CoworkerPaymentMethodExtensions
    {
        public static Model.Spaces.Coworker GetCoworker(this CoworkerPaymentMethod entity)
        {
            return Data.Spaces.Coworkers.Get(entity.CoworkerId);
        }

    }
}
