using System.Collections.Generic;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.Instructions;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps
{
	/// <summary>
	/// The definition of a survey process step which has instructions
	/// </summary>
	public interface ISurveyProcessStepWithInstructions
	{
		/// <summary>
		///  Instructions given by this survey process step
		/// </summary>
		IList<SurveyProcessStepInstructionDTO> Instructions { get; set; }
	}
}
