/*
 * Yes/no instruction that adds one boolean, false by default, to the shared instruction base
 * contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.Instructions
{
    [DataContract]
    public class SurveyProcessYesNoInstructionDTO : SurveyProcessStepInstructionDTO
    {
		#region Properties YesNo

		[DataMember]
		public bool YesNo { get; set; }


		#endregion

	}
}
