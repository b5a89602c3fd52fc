/*
 * Resolves the coworker named by an access-control audit entry. The audit type sits in the Sys
 * model namespace, but the lookup goes through the Spaces Coworkers accessor.
 */
namespace Telmera.Coworking.API.Connector.Extensions.Sys {

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    public static class CoworkerAccessControlAuditExtensions {
        /// <summary>
        /// Reads CoworkerId once and returns the Get result unchanged. A null entity throws
        /// NullReferenceException.
        /// </summary>
        public static Telmera.Coworking.API.Connector.Model.Spaces.Coworker GetCoworker(this  Telmera.Coworking.API.Connector.Model.Sys.CoworkerAccessControlAudit entity) {
            return Telmera.Coworking.API.Connector.Data.Spaces.Coworkers.Get(entity.CoworkerId);
        }
    }

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
