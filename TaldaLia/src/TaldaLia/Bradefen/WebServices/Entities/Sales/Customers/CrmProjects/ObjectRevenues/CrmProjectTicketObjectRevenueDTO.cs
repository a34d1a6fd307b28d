/*
 * Ticket revenue of a CRM project. It adds a ticket number, held as a string, and the revenues of
 * the ticket's timers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.CrmProjects.ObjectRevenues
{
	[DataContract]
	public class CrmProjectTicketObjectRevenueDTO : CrmProjectObjectRevenueDTO
	{
		#region Properties

		[DataMember]
		public string Number { get; set; }

		[DataMember]
		public List<CrmProjectTimerObjectRevenueDTO> Timers { get; set; }

		#endregion
	}
}
