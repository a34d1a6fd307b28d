namespace TaldaLia.Bradefen.WebServices.Entities.Notifications
{
	/// <summary>
	/// Describes the outcome of the last notification
	/// </summary>
	public enum LogKind
	{
		/// <summary>
		/// At last run everything was alright
		/// </summary>
		Successful,
		/// <summary>
		/// One sender has failed
		/// </summary>
		PartlyError,
		/// <summary>
		/// All senders have failed
		/// </summary>
		Error
	}
}
