/*
 * Data contract holding two texts for appointments made for tickets, a custom subject and an email
 * body; both are null when unset.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Calendar
{
    [DataContract]
    public class AppointmentsForTicketsSettingsDTO
    {
		[DataMember]
		public string AppointementsForTicketsCustomSubject { get; set; }

		[DataMember]
		public string AppointementsForTicketsEmailBody { get; set; }
	}
}
