/*
 * Holds one template file of a business, tied to a template version id and a language id, with its
 * permalink, publish and visibility settings, and its full contents as a string.
 */
namespace Telmera.Coworking.API.Connector.Model.Sys
{
    public class TemplateFile : ModelBase
    {
        public int BusinessId { get; set; }
        public int TemplateVersionId { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Permalink { get; set; }
        public int FileLanguageId { get; set; }
        public bool? Published { get; set; }
        public string Visibility { get; set; }
        public string Password { get; set; }
        public bool? IsCustom { get; set; }
        public string FileContents { get; set; }
    }
}
