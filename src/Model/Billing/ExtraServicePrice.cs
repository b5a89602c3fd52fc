using Telmera.Coworking.API.Connector.Model;
namespace Telmera.Coworking.API.Connector.Model.Billing
{
	/// <summary>
	/// Allows to define a custom price per pricing plan for an extra service
	/// </summary>
	public class ExtraServicePrice : ModelBase
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public ExtraServicePrice()
		{
		}
		
		/// <summary>
		/// The id of the extra service for which this appliance is valid
		/// </summary>
		public int ExtraServiceId { get; set; }
		/// <summary>
		/// The extra service for which this appliance is valid
		/// </summary>
		public ExtraService ExtraService { get; set; }
		/// <summary>
		/// The name of the extra service for which this appliance is valid
		/// </summary>
		public string ExtraServiceName { get; set; }

		/// <summary>
		/// The id of the selected tariff for which this appliance is valid
		/// </summary>
		public int TariffId { get; set; }
		/// <summary>
		/// The selected tariff for which this appliance is valid
		/// </summary>
		public Tariff Tariff { get; set; }
		/// <summary>
		/// The name of the selected tariff for which this appliance is valid
		/// </summary>
		public string TariffName { get; set; }

		/// <summary>
		/// The agreed upon price of the extra service
		/// </summary>
		public decimal Price { get; set; }
		/// <summary>
		/// Optionally define the maximum amount that can be charged, for example to define a max daily, monthly or yearly rate.
		/// </summary>
		public decimal? MaximumPrice { get; set; }
		
		/// <summary>
		/// Returns a string that represents the current record
		/// </summary>
		public override string ToString()
		{
			// Prints the inherited Id with '#', e.g. "#4", not the tariff or service name. Price
			// is a plain decimal here, so a per-plan row always carries a price. MaximumPrice
			// stays optional, as on ExtraService.
			return string.Format("#{0}", this.Id);
		}
	}
}
