using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Content;
using Telmera.Coworking.API.Connector.Model.Spaces;
namespace Telmera.Coworking.API.Connector.Model.Billing
{
	/// <summary>
	/// Use of credit giving by a booking credit product
	/// </summary>
	public class CoworkerBookingCreditUseHistory : ModelBase
	{
		/// <summary>
		/// Creates a new instance
		/// </summary>
		public CoworkerBookingCreditUseHistory()
		{
		}
		
		/// <summary>
		/// Description of the credit use
		/// </summary>
		public string Description { get; set; }
		
		/// <summary>
		/// The id of the booking credit product performing this credit usage
		/// </summary>
		public int CoworkerBookingCreditId { get; set; }
		/// <summary>
		/// The booking credit product
		/// </summary>
		public CoworkerBookingCredit CoworkerBookingCredit { get; set; }
		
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
		/// The event attendance that has used the credit
		/// </summary>
		public int EventAttendeeId { get; set; }
		/// <summary>
		/// The event attendance that has used the credit
		/// </summary>
		public EventAttendee EventAttendee { get; set; }
		/// <summary>
		/// Event name
		/// </summary>
		public string EventAttendeeCalendarEventName { get; set; }
		/// <summary>
		/// Name of the attended event product 
		/// </summary>
		public string EventAttendeeEventProductName { get; set; }
		/// <summary>
		/// Full name of the attendee
		/// </summary>
		public string EventAttendeeFullName { get; set; }
		/// <summary>
		/// Email of the attendee
		/// </summary>
		public string EventAttendeeEmail { get; set; }
		
		/// <summary>
		/// Credit used by this use record
		/// </summary>
		public decimal CreditUsed { get; set; }
		
		/// <summary>
		/// Returns a string that represents the current record
		/// </summary>
		public override string ToString()
		{
			// Identifies the record only by its inherited Id with a leading '#', so a record with
			// Id 57 prints as "#57". The description, booking, event and credit fields are left
			// out. Two uses with different bookings therefore print differently only because their
			// Ids differ. Log lines that need those details must add them separately.
			return string.Format("#{0}", this.Id);
		}
	}
}
