/*
 * Extensions that resolve a course's BusinessId, HostId and TariffId into business, coworker and
 * tariff records.
 */
using Telmera.Coworking.API.Connector.Model.Content;

using Telmera.Coworking.API.Connector.Model.Billing;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class CourseExtensions
    {
        public static Model.Sys.Business GetBusiness(this Course entity)
        {
            return Data.Sys.Businesses.Get(entity.BusinessId);
        }

        public static Model.Spaces.Coworker GetHost(this Course entity)
        {
            return Data.Spaces.Coworkers.Get(entity.HostId);
        }

        /// <summary>
        /// TariffId is read with .Value, so a course with no tariff throws
        /// InvalidOperationException before any request is sent.
        /// </summary>
        public static Tariff GetTariff(this Course entity)
        {
            return Data.Billing.Tariffs.Get(entity.TariffId.Value);
        }

    }
}
