/*
 * Adds navigation helpers to Tariff that turn its keys into API calls. Its time passes and extra
 * services are listed filtered by the tariff's Id, and its business and currency are fetched by
 * their ids. Every call sends a fresh request; nothing here is cached.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Billing;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Data.Billing;
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Enums;

namespace Telmera.Coworking.API.Connector.Extensions.Billing
{
    public static class TariffExtensions
    {
        public static BaseList<TariffTimePass> GetTimePasses(this Tariff entity)
        {
            // Page and size are not passed, so only the single page that List returns by default
            // comes back, sorted by Id ascending.
            return TariffTimePasses.List(sortField: "Id", dir: eSortDirection.Ascending, tariff: entity.Id);
        }

        public static BaseList<TariffExtraService> GetExtraServices(this Tariff entity)
        {
            return TariffExtraServices.List(sortField: "Id", dir: eSortDirection.Ascending, tariff: entity.Id);
        }

        public static Business GetBusiness(this Tariff entity)
        {
            return Businesses.Get(entity.BusinessId);
        }

        public static Currency GetCurrency(this Tariff entity)
        {
            return Currencies.Get(entity.CurrencyId);
        }
    }
}
