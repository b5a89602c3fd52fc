/*
 * Resolves the automation tile that an audit entry belongs to by passing AutomationTileId to
 * AutomationTiles.Get.
 */
namespace Telmera.Coworking.API.Connector.Extensions.Sys {

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public static class AutomationTileAuditExtensions {
        /// <summary>
        /// The returned tile is not cached on the audit entity, so every call makes the Get call
        /// again.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Sys.AutomationTile GetAutomationTile(this  Telmera.Coworking.API.Connector.Model.Sys.AutomationTileAudit entity) {
            return Telmera.Coworking.API.Connector.Data.Sys.AutomationTiles.Get(entity.AutomationTileId);
        }
    }

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
