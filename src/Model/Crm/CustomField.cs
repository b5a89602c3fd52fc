/*
 * Defines a custom field for a business: its type, order, options, and the forms and views that
 * show it.
 */
namespace Telmera.Coworking.API.Connector.Model.Crm
{
    public class CustomField : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public int? DisplayOrder { get; set; }
        public string RecordType { get; set; }
        public string FieldType { get; set; }
        public string CoworkerFieldPosition { get; set; }
        /// <summary>
        /// The options come as one string; AllowMultipleOptions is the flag for choosing more than
        /// one.
        /// </summary>
        public string AvailableOptions { get; set; }
        public bool? AllowMultipleOptions { get; set; }
        /// <summary>
        /// A nullable index kept apart from both Id and DisplayOrder.
        /// </summary>
        public int? CustomFieldIndex { get; set; }
        public bool? Required { get; set; }
        public bool? DisplayInSignupForm { get; set; }
        public bool? DisplayInProfileForm { get; set; }
        public bool? DisplayInTourForm { get; set; }
        public string GroupName { get; set; }
        public bool? DisplayInPublicProfile { get; set; }
        public bool? DisplayInDirectorySearch { get; set; }
        public string NameInSearch { get; set; }
    }
}
