/*
 * Survey step that holds a free-text answer, a category number, a comment and its list of
 * instructions, exchanged as a data contract. The constructor sets the step's shape kind, which
 * ProcessStepMap reads from a fresh instance. It also starts with an empty instruction list, so
 * callers can add to it without a null check.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Bradefen.Data.Entities.Services.Workflows;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.Instructions;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps
{
    [DataContract]
    public class SurveyProcessFreeTextProcessStepDTO : ProcessStepDTO, ISurveyProcessStepWithCategory, ISurveyProcessStepWithInstructions, ISurveyProcessStepWithComment
    {
		#region Properties Answer

		[DataMember]
		public string Answer { get; set; }


		#endregion

		#region Properties Category

		[DataMember]
		public int Category { get; set; }


		#endregion

		#region Properties Comment

		[DataMember]
		public string Comment { get; set; }


		#endregion

		#region Properties Instructions

		[DataMember]
		public System.Collections.Generic.IList<SurveyProcessStepInstructionDTO> Instructions { get; set; }


		#endregion

		public SurveyProcessFreeTextProcessStepDTO()
        {
            this.Kind = WorkflowShapeKind.SurveyProcessFreeText;

            this.Instructions = new System.Collections.Generic.List<SurveyProcessStepInstructionDTO>();
        }
    }
}
