/*
 * Survey step that asks for a number on a scale. It holds the bounds, an optional answer, a
 * category number, a comment and instructions. The constructor sets the shape kind, a default
 * range of 0 to 10 and an empty instruction list.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Bradefen.Data.Entities.Services.Workflows;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.Instructions;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps
{
    [DataContract]
    public class SurveyProcessScaleProcessStepDTO : ProcessStepDTO, ISurveyProcessStepWithCategory, ISurveyProcessStepWithInstructions, ISurveyProcessStepWithComment
    {
		#region Properties Min

		[DataMember]
		public int Max { get; set; }
		[DataMember]
		public int Min { get; set; }


		#endregion

		#region Properties Answer

		/// <summary>
		/// Nullable, so an unanswered step can be told apart from an answer of 0.
		/// </summary>
		[DataMember]
		public int?  Answer { get; set; }


		#endregion

		#region Properties Category

		[DataMember]
		public int Category { get; set; }


		#endregion

		#region Properties Instructions

		[DataMember]
		public System.Collections.Generic.IList<SurveyProcessStepInstructionDTO> Instructions { get; set; }


		#endregion

		#region Properties Comment

		[DataMember]
		public string Comment { get; set; }


		#endregion

		public SurveyProcessScaleProcessStepDTO()
        {
            this.Kind = WorkflowShapeKind.SurveyProcessScale;
            this.Min = 0;
            this.Max = 10;

            this.Instructions = new System.Collections.Generic.List<SurveyProcessStepInstructionDTO>();
        }
    }
}
