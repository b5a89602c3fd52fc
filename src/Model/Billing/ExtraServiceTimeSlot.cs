using Telmera.Coworking.API.Connector.Model;
using System;
namespace Telmera.Coworking.API.Connector.Model.Billing
{
	/// <summary>
	/// Defines the time lapse in which the extra service is available
	/// </summary>
	public class ExtraServiceTimeSlot : ModelBase
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public ExtraServiceTimeSlot()
		{
		}
		
		/// <summary>
		/// The id of the service for which this record specifies times
		/// </summary>
		public int ExtraServiceId { get; set; }
		/// <summary>
		/// The service for which this record specifies times
		/// </summary>
		public ExtraService ExtraService { get; set; }

		/// <summary>
		/// Returns a string that represents the current record
		/// </summary>
		public override string ToString()
		{
			// Formats the ExtraService object, whose ToString returns its Name, so a slot prints
			// as the service name. If ExtraService is not loaded and is null, the result is an
			// empty string even when ExtraServiceId is set.
			return string.Format("{0}", this.ExtraService);
		}
		/// <summary>
		/// The start time in which the extra service is available
		/// </summary>
		public DateTime FromTime { get; set; }
		/// <summary>
		/// The end time in which the extra service is available
		/// </summary>
		public DateTime ToTime { get; set; }
		/// <summary>
		/// The day or day ranges in which the extra service is available.
		/// For example, monday only, monday to friday or monday to saturday.
		/// </summary>
		public string DayOfWeek { get; set; }
		/// <summary>
		/// Flag that specifies if the customer is available in the time span specified
		/// </summary>
		public bool? Available { get; set; }
	}
}
