/*
 * Turns JSON text into T with Newtonsoft.Json, using one settings object shared by every call for
 * the same T. The custom resolver lets properties with non-public setters be filled. Replace makes
 * collections be built anew and assigned. Null or empty text returns default(T) without parsing,
 * which covers the empty string RequestHelper returns on a 401.
 */
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Telmera.Coworking.API.Connector.Json
{
    public static class Deserializer<T>
    {
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            ContractResolver = new NonPublicSetterResolver(),
            // Lists are set through their setters: CustomFieldDetails.Data drops repeated names in its setter.
            ObjectCreationHandling = ObjectCreationHandling.Replace
        };

        public static T Deserialize(string json)
        {
            if (string.IsNullOrEmpty(json))
                return default(T);

            return JsonConvert.DeserializeObject<T>(json, settings);
        }

        // ApiRecord<T>.Record has a private setter; the API's answers fill it too.
        private class NonPublicSetterResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                var info = member as PropertyInfo;
                // GetSetMethod(true) also finds private setters. A property with no setter at all
                // stays read-only.
                if (!property.Writable && info != null && info.GetSetMethod(true) != null)
                    property.Writable = true;
                return property;
            }
        }
    }
}
