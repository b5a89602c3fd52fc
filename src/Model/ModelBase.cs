/*
 * Base class that gives each derived model an integer Id, which defaults to 0.
 */
namespace Telmera.Coworking.API.Connector.Model
{
    public class ModelBase
    {
        public int Id { get; set; }
    }
}
