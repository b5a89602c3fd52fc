/*
 * Adds a GetBusiness extension to AudioFile that turns the entity's BusinessId into a Business
 * through Businesses.Get, one lookup per call.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class AudioFileExtensions
    {
        public static Business GetBusiness(this AudioFile entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }

}
