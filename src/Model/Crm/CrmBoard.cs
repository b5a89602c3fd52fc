/*
 * Names a board that belongs to one business by its integer id.
 */
namespace Telmera.Coworking.API.Connector.Model.Crm
{
    public class CrmBoard : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
    }
}
