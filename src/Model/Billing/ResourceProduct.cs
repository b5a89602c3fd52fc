/*
 * Holds a resource-product link as plain properties matched to JSON by name, with no logic of its
 * own.
 */
namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class ResourceProduct : ModelBase
    {
        public int ResourceId { get; set; }
        public int ProductId { get; set; }
        /// <summary>
        /// The three flags are nullable, so a value missing from the JSON stays null, not false.
        /// </summary>
        public bool? InvoiceInMinutes { get; set; }
        public bool? RequestQuantity { get; set; }
        public bool? Visible { get; set; }
    }
}
