/*
 * Three one-step lookups from a CoworkerDiscountCode to the Coworker, Business and DiscountCode
 * whose ids it stores. Each lookup delegates to the Get method of the matching data class with no
 * checks of its own, so reading all three costs three separate calls.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Spaces;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class CoworkerDiscountCodeExtensions
    {
        public static Coworker GetCoworker(this CoworkerDiscountCode entity)
        {
            return Coworkers.Get(entity.CoworkerId);
        }

        public static Business GetBusiness(this CoworkerDiscountCode entity)
        {
            return Businesses.Get(entity.BusinessId);
        }

        public static DiscountCode GetDiscountCode(this CoworkerDiscountCode entity)
        {
            return DiscountCodes.Get(entity.DiscountCodeId);
        }
    }
}
