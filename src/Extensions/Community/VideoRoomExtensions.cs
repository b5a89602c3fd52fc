/*
 * Extension that resolves a video room's BusinessId into its Business record through the
 * Businesses repository.
 */
using Telmera.Coworking.API.Connector.Model.Community;

namespace Telmera.Coworking.API.Connector.Extensions.Community
{
    public static class VideoRoomExtensions
    {
        public static Model.Sys.Business GetBusiness(this VideoRoom entity)
        {
            return Data.Sys.Businesses.Get(entity.BusinessId);
        }

    }
}
