/*
 * Wraps a single resource in a Record property, which only the constructors can set.
 */
namespace Telmera.Coworking.API.Connector.Model
{
    public class ApiRecord<T>
    {
        /// <summary>
        /// Leaves Record at default(T).
        /// </summary>
        public ApiRecord()
        {
        }


        public ApiRecord(T resouce)
        {
            Record = resouce;
        }

        public T Record { get; private set; }

        public static ApiRecord<T> CreateApiRecord(T resource)
        {
            return new ApiRecord<T>(resource);
        }
    }
}
