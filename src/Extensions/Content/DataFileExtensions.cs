/*
 * Adds GetBusiness to DataFile, which passes the file's BusinessId to Businesses.Get and returns
 * that Business on each call.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class DataFileExtensions
    {
        public static Business GetBusiness(this DataFile entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }

}
