using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{

	/// <summary>
	/// Transport-Objekt für die SBO-Ticket-Einstellungen eines Kunden
	/// </summary>
	[DataContract()]
	public class SboTicketAvailableDTO
	{

		/// <summary>
		/// Kundennummer
		/// </summary>
		[DataMember]
		public int CustomerNumber { get; set; }


		/// <summary>
		/// SBO-Tickets einsehbar?
		/// </summary>
		[DataMember]
		public bool CanSeeTicketsSBO { get; set; }

		/// <summary>
		/// Datum ab dem SBO-Tickets einsehbar sind
		/// </summary>
		[DataMember]
		public DateTime? TicketsVisibleFromDateSBO { get; set; }

		/// <summary>
		/// Bestätigung durch Kunden bei SBO-Tickets einholen?
		/// </summary>
		[DataMember]
		public bool CustomerApprovalEnabledSBO { get; set; }
	}
}
