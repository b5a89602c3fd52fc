/*
 * Turns an object into JSON with JsonConvert's default settings, so null properties are written
 * out as null.
 */
using Newtonsoft.Json;

namespace Telmera.Coworking.API.Connector.Json
{
    public static class Serializer<T>
    {
        public static string Serialize(T obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
