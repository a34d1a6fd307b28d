namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps
{
	/// <summary>
	/// Interface marking a survey process step with a comment
	/// </summary>
	public interface ISurveyProcessStepWithComment
	{
		/// <summary>
		/// The comment of the survey process step
		/// </summary>
		string Comment { get; set; }
	}
}
