/*
 * Lists a language's tokens through LanguageTokens.List filtered on the language's Id, and
 * resolves its business by BusinessId.
 */
using Telmera.Coworking.API.Connector.Data.Sys;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;

namespace Telmera.Coworking.API.Connector.Extensions.Sys
{
    public static class LanguageExtensions
    {
        public static BaseList<LanguageToken> GetTokens(this Language entity)
        {
            // The arguments 1, 25, "Id" and ascending order are fixed, so callers cannot change
            // them.
            return LanguageTokens.List(1, 25, "Id", eSortDirection.Ascending, language: entity.Id);
        }
        public static Business GetBusiness(this Language entity)
        {
            return Businesses.Get(entity.BusinessId);
        }
    }
}
