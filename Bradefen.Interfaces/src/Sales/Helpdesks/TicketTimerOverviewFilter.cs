/*
 * Data contract narrowing a timer overview by project number and by arrays of project, ticket,
 * timer and order identifiers.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.Helpdesks
{
	[DataContract]
	public class TicketTimerOverviewFilter
	{
		[DataMember]
		public string ProjectNumber { get; set; }

		[DataMember]
		public int[] CrmProjectI3Ds { get; set; }

		[DataMember]
		public int[] TicketI3Ds { get; set; }

		[DataMember]
		public int[] TicketTimerI3Ds { get; set; }

		[DataMember]
		public int[] OrderI3Ds { get; set; }
	}
}
