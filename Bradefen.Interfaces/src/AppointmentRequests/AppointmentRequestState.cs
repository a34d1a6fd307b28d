namespace Bradefen.Interfaces.AppointmentRequests
{
	/// <summary>
	/// Numbering starts at 1, so a zero value means no state was set.
	/// </summary>
	public enum AppointmentRequestState
	{
		/// <summary>
		/// Anfrage offen
		/// </summary>
		RequestOpen = 1,

		/// <summary>
		/// Terminvorschläge gesendet
		/// </summary>
		AppointmentProposalsSent = 2,

		/// <summary>
		/// Terminvorschlag bestätigt
		/// </summary>
		AppointmentProposalAccepted = 3,

		/// <summary>
		/// Alle Terminvorschläge abgelehnt
		/// </summary>
		AppointmentProposalsRejected = 4,

		/// <summary>
		/// Abgeschlossen
		/// </summary>
		Done = 5
	}
}
