/*
 * Defines the data contract for a yes/no survey step, which carries a nullable answer, a category,
 * a comment and an instruction list, and fixes its workflow shape kind in the constructor.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Bradefen.Data.Entities.Services.Workflows;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.Instructions;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps
{
    /// <summary>
    /// Yes/no question; a null Answer means unanswered, which is distinct from false.
    /// </summary>
    [DataContract]
    public class SurveyProcessYesNoProcessStepDTO : ProcessStepDTO, ISurveyProcessStepWithCategory, ISurveyProcessStepWithInstructions, ISurveyProcessStepWithComment
    {
		#region Properties Answer

		[DataMember]
		public bool? Answer { get; set; }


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

		/// <summary>
		/// The step map leaves this out, but as a DataMember it still belongs to the data contract.
		/// </summary>
		[DataMember]
		public System.Collections.Generic.IList<SurveyProcessStepInstructionDTO> Instructions { get; set; }


		#endregion

		public SurveyProcessYesNoProcessStepDTO()
        {
            // Ties this DTO to its workflow shape kind.
            this.Kind = WorkflowShapeKind.SurveyProcessYesNo;

            // Starts empty so a new step never carries a null Instructions list.
            this.Instructions = new System.Collections.Generic.List<SurveyProcessStepInstructionDTO>();
            // Explicit null keeps "not answered" apart from a "no" answer.
            this.Answer = null;
        }
    }
}
