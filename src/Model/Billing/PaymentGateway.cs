/*
 * Holds a payment gateway's settings as plain properties matched to JSON by name, with no logic of
 * its own.
 */
namespace Telmera.Coworking.API.Connector.Model.Billing
{
    public class PaymentGateway : ModelBase
    {
        public int BusinessId { get; set; }
        public string Name { get; set; }
        public string PaymentGatewayType { get; set; }
        public string AccessToken { get; set; }
        /// <summary>
        /// Both XML fields are plain strings that are not parsed or checked in this class.
        /// </summary>
        public string ConfigurationXML { get; set; }
        public string XMLResponse { get; set; }
        public decimal? TransactionFee { get; set; }
        /// <summary>
        /// These two ids are non-nullable and read 0 when absent.
        /// </summary>
        public int FinancialAccountId { get; set; }
        public int TaxRateId { get; set; }
    }
}
