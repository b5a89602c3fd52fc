/*
 * Resolves an ExtraServiceTimeSlot to its ExtraService by passing ExtraServiceId to
 * ExtraServices.Get.
 */
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Model.Billing;
namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class ExtraServiceTimeSlotExtensions
    {
        public static ExtraService GetExtraService(this ExtraServiceTimeSlot entity)
        {
            return ExtraServices.Get(entity.ExtraServiceId);
        }
    }
}
