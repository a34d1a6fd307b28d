/*
 * Data contract of independent boolean switches. Each switch decides whether one piece of helpdesk
 * time data is part of the calendar representation, such as the short description, customer data,
 * contact person, editor or description. Every switch defaults to false, so an instance that was
 * never set has them all off.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Calendar
{
    [DataContract]
    public class CalendarRepresentationSettingsDTO
    {
		[DataMember]
		public bool HelpdeskTimeDisplayRepresentationShortDescription { get; set; }

		[DataMember]
		public bool HelpdeskTimeDisplayCustomerData { get; set; }

		[DataMember]
		public bool HelpdeskTimeDisplayContactPerson { get; set; }

		[DataMember]
		public bool HelpdeskTimeDisplayTicketDetails { get; set; }

		[DataMember]
		public bool HelpdeskTimeDisplayEditor { get; set; }

		[DataMember]
		public bool HelpdeskTimeDisplayDefaultContractInTicket { get; set; }
                
		[DataMember]
		public bool HelpdeskTimeDisplayDisplayContractOfTime { get; set; }

		[DataMember]
		public bool HelpdesTimeDisplayDisplayStammblattOfTime { get; set; }

		[DataMember]
		public bool HelpdeskTimeDisplayRMA { get; set; }

		[DataMember]
		public bool HelpdeskTimeDisplayDescription { get; set; }
	}
}
