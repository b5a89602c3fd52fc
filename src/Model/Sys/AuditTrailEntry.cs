/*
 * Records one audited change: the entity name and id, the property, the old and new values as
 * strings, and who acted.
 */
namespace Telmera.Coworking.API.Connector.Model.Sys
{
    public class AuditTrailEntry : ModelBase
    {
        public int BusinessId { get; set; }
        public string EntityShortName { get; set; }
        public string Description { get; set; }
        public string PropertyName { get; set; }
        public string AuditType { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string ActionBy { get; set; }
        /// <summary>
        /// Nullable, so an entry need not point to a single entity.
        /// </summary>
        public int? EntityId { get; set; }
    }
}
