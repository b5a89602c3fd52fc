/*
 * Holds one named text value for a language id.
 */
namespace Telmera.Coworking.API.Connector.Model.Sys
{
    public class LanguageToken : ModelBase
    {
        public int LanguageId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
