using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Spaces;
namespace Telmera.Coworking.API.Connector.Model.Billing
{
	/// <summary>
	/// Use of credit giving by a booking credit product
	/// </summary>
	public class CoworkerExtraServiceUseHistory : ModelBase
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public CoworkerExtraServiceUseHistory()
		{
		}
		
		/// <summary>
		/// The id of the coworker extra service performing this credit usage
		/// </summary>
		public int CoworkerExtraServiceId { get; set; }
		/// <summary>
		/// The coworker extra service
		/// </summary>
		public CoworkerExtraService CoworkerExtraService { get; set; }
		
		/// <summary>
		/// The id of the booking that has used the credit
		/// </summary>
		public int BookingId { get; set; }
		/// <summary>
		/// The booking that has used the credit
		/// </summary>
		public Booking Booking { get; set; }
		/// <summary>
		/// Start time of the booking that used the credit
		/// </summary>
		public string BookingFromTime { get; set; }
		/// <summary>
		/// End time of the booking that used the credit
		/// </summary>
		public string BookingToTime { get; set; }
		/// <summary>
		/// Name of the resource booked
		/// </summary>
		public string BookingResourceName { get; set; }
		
		/// <summary>
		/// Credit consumed by this use record
		/// </summary>
		public int? CreditUsed { get; set; }
		
		/// <summary>
		/// Returns a string that represents the current record
		/// </summary>
		public override string ToString()
		{
			// Prints the inherited Id with a '#' prefix, e.g. "#9". BookingFromTime and
			// BookingToTime are strings here but DateTime? on CoworkerExtraService, so values
			// moved between the two types need parsing or formatting. CreditUsed is int? here but
			// decimal on CoworkerBookingCreditUseHistory.
			return string.Format("#{0}", this.Id);
		}
	}
}
