/*
 * Names a tax rate of a business, with the rate held as a nullable decimal.
 */
namespace Telmera.Coworking.API.Connector.Model.Sys
{
    public class TaxRate : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public decimal? Rate { get; set; }
    }
}
