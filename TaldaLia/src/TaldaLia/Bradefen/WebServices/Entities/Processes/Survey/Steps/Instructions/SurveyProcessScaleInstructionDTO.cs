/*
 * Scale instruction that adds a serialized integer minimum and maximum to the shared instruction
 * base; both are zero until they are set.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.Instructions
{
    [DataContract]
    public class SurveyProcessScaleInstructionDTO : SurveyProcessStepInstructionDTO
    {
		#region Properties ScaleKindMin

		[DataMember]
		public int ScaleKindMin { get; set; }


		#endregion

		#region Properties ScaleKindMax

		[DataMember]
		public int ScaleKindMax { get; set; }


		#endregion

	}
}
