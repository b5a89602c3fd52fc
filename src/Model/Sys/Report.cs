/*
 * Holds a named report of a business, with its folder, its type and its definition as an XML
 * string.
 */
namespace Telmera.Coworking.API.Connector.Model.Sys
{
    public class Report : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public string Folder { get; set; }
        public string ReportType { get; set; }
        public string ReportXML { get; set; }
    }
}
