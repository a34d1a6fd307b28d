/*
 * Data contract for settings that shape appointments synchronized to Outlook: category, place,
 * optional custom subject and email body, and how helpdesk time is taken over. Each custom text is
 * paired with its own Use flag. The text and flag are separate members, so a text can hold a value
 * while its flag is off.
 */
using Bradefen.Interfaces.Calendar;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Calendar
{
    [DataContract]
    public class CalendarSynchronizationSettingsDTO
    {
		[DataMember]
		public string OutlookAppointementCategory { get; set; }

		[DataMember]
		public string OutlookAppointementPlace { get; set; }

		[DataMember]
		public bool OutlookAppointementUseCustomSubject { get; set; }

		[DataMember]
		public string OutlookAppointementCustomSubject { get; set; }

		[DataMember]
		public bool OutlookAppointementUseCustomEmailBody { get; set; }

		[DataMember]
		public string OutlookAppointementEmailBody { get; set; }

		/// <summary>
		/// Enum-typed, so an unset instance carries the enum's zero value rather than null.
		/// </summary>
		[DataMember]
		public OvertakeHelpdeskTime OutlookAppointementHelpdeskTimeOvertake { get; set; }
	}
}
