/*
 * Extension that resolves a community perk's BusinessId into its Business record through the
 * Businesses repository.
 */
using Telmera.Coworking.API.Connector.Model.Content;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class CommunityPerkExtensions
    {
        public static Model.Sys.Business GetBusiness(this CommunityPerk entity)
        {
            return Data.Sys.Businesses.Get(entity.BusinessId);
        }

    }
}
