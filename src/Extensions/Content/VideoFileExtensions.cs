/*
 * Resolves a VideoFile to the Business it belongs to by passing BusinessId to Businesses.Get and
 * returning that result.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Model.Sys;
namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class VideoFileExtensions
    {
        public static Business GetBusiness(this VideoFile entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
