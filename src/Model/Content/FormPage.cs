/*
 * Describes a form page owned by a business, with its name, description and active switch. It has
 * an optional CRM board column link and a required responsible user link, each paired with strings
 * for some of that link's values. ToString returns Name.
 */
namespace Telmera.Coworking.API.Connector.Model.Content { 
    
    public class FormPage : ModelBase
    {
        #pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

        public FormPage() {
        }

        public  int BusinessId { get; set; }

        public  Telmera.Coworking.API.Connector.Model.Sys.Business Business { get; set; }

        public  string BusinessName { get; set; }

        public  string Name { get; set; }

        override public string ToString() {
            return string.Format("{0}", this.Name);
        }

        public  string Description { get; set; }

        public  bool Active { get; set; }

        /// <summary>
        /// Nullable, so a form page may have no board column. CrmBoardColumnCrmBoardId is a string
        /// even though CrmBoardColumnId is an int.
        /// </summary>
        public  int? CrmBoardColumnId { get; set; }

        public  Telmera.Coworking.API.Connector.Model.Crm.CrmBoardColumn CrmBoardColumn { get; set; }

        public  string CrmBoardColumnName { get; set; }

        public  string CrmBoardColumnCrmBoardId { get; set; }

        public  string CrmBoardColumnCrmBoardName { get; set; }

        /// <summary>
        /// Not nullable, unlike CrmBoardColumnId, so a new instance has ResponsibleId 0.
        /// </summary>
        public  int ResponsibleId { get; set; }

        public  Telmera.Coworking.API.Connector.Model.Sys.User Responsible { get; set; }

        public  string ResponsibleFullName { get; set; }

        #pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
    }
}
