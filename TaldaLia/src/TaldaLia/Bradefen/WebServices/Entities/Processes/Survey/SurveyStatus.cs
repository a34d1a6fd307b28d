namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey
{
	/// <summary>
	/// Describes the current status of a survey process
	/// </summary>
	public enum SurveyStatus
	{
		/// <summary>
		/// The survey process is running but is waiting for feedback
		/// </summary>
		InProcess = 1,
		/// <summary>
		/// The survey process is due to start
		/// </summary>
		Open = 2,
		/// <summary>
		/// The survey process is paused, until it will be resumed
		/// </summary>
		Paused = 3,
		/// <summary>
		/// The survey process is canceled and must not be resumed
		/// </summary>
		Canceled = 4,
		/// <summary>
		/// The survey process is completed. No further feedback is allowed, but new feedback can be recorded.
		/// </summary>
		Completed = 5,
	}
}
