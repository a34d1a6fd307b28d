namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey
{
	/// <summary>
	/// Describes the kind of destination of an instruction
	/// </summary>
	public enum SurveyProcessInstructionDestinationKind
	{
		/// <summary>
		/// Leads into the next process step or the end of the process if started as sub process
		/// </summary>
		Internal = 1,
		/// <summary>
		/// Save process in a variable to allow starting a sub process
		/// </summary>
		External = 2,
	}
}
