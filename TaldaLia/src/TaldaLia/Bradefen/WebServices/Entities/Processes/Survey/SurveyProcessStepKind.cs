namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey
{
	/// <summary>
	/// Describes the kind of survey process step
	/// </summary>
	public enum SurveyProcessStepKind
	{
		/// <summary>
		/// Allows to enter an arbitrary amount of free text
		/// </summary>
		FreeText = 1,
		/// <summary>
		/// Allows to answer with yes or no
		/// </summary>
		YesNo = 2,
		/// <summary>
		/// Shows multiple checkboxes where an arbitrary amount can be clicked
		/// </summary>
		MutliChoice = 3,
		/// <summary>
		/// Shows multiple radio buttons where only one can be clicked. The last one is the free text option augmented with "Other".
		/// </summary>
		Scale = 4,
		/// <summary>
		///  Save process in a variable to allow starting a sub process
		/// </summary>
		Subprocess = 5,
	}
}
