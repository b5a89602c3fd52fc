/*
 * Resolves a language token's language by passing its LanguageId to Languages.Get.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class LanguageTokenExtensions
    {
        public static Language GetLanguage(this LanguageToken entity)
        {
            return Languages.Get(entity.LanguageId);
        }
    }
}
