/*
 * Holds a data file's name and description as plain properties matched to JSON by name.
 */
namespace Telmera.Coworking.API.Connector.Model.Content
{
    public class DataFile : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
