/*
 * Multi-choice instruction that adds one serialized text field, MutliChoiceKindChoiceText, to the
 * shared instruction base contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.Instructions
{
    [DataContract]
    public class SurveyProcessMutliChoiceInstructionDTO : SurveyProcessStepInstructionDTO
    {
		#region Properties MutliChoiceKindChoiceText

		[DataMember]
		public string MutliChoiceKindChoiceText { get; set; }


		#endregion

	}
}
