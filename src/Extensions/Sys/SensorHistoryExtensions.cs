/*
 * Resolves the sensor that a history entry belongs to by passing SensorId to Sensors.Get.
 */
namespace Telmera.Coworking.API.Connector.Extensions.Sys {

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public static class SensorHistoryExtensions {
        /// <summary>
        /// Every call repeats the Get. A loop over many history rows of one sensor therefore makes
        /// one lookup per row.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Sys.Sensor GetSensor(this  Telmera.Coworking.API.Connector.Model.Sys.SensorHistory entity) {
            return Telmera.Coworking.API.Connector.Data.Sys.Sensors.Get(entity.SensorId);
        }
    }

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
