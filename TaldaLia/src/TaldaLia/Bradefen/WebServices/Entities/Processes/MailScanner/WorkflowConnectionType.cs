namespace TaldaLia.Bradefen.WebServices.Entities.Processes.MailScanner
{
	/// <summary>
	/// Describes the kind of premise that leads to another component
	/// </summary>
	public enum WorkflowConnectionType
	{
		/// <summary>
		/// Always - Always
		/// </summary>
		Always = 0,
		/// <summary>
		/// OnTrue - Only when true
		/// </summary>
		OnTrue = 1,
		/// <summary>
		/// OnFalse - Only when false
		/// </summary>
		OnFalse = 2
	}

}
