namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps
{
	/// <summary>
	/// Means that this step has a custom category and can be filtered by that
	/// </summary>
	public interface ISurveyProcessStepWithCategory
	{
		/// <summary>
		/// Category of the process step
		/// </summary>
		int Category { get; set; }
	}
}
