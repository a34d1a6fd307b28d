/*
 * Survey step that offers a list of choice texts, with flags for multi-select and for generating a
 * connection for each choice. It also holds the selected indexes, a comment, a category number and
 * instructions. The constructor sets the shape kind and gives Choices, SelectedIndexes and
 * Instructions empty lists, so a step built in code starts with empty collections rather than
 * nulls.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Bradefen.Data.Entities.Services.Workflows;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps.Instructions;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps
{
    [DataContract]
    public class SurveyProcessMultiChoiceProcessStepDTO : ProcessStepDTO, ISurveyProcessStepWithCategory, ISurveyProcessStepWithInstructions, ISurveyProcessStepWithComment
    {
		#region Properties Choices

		[DataMember]
		public List<string> Choices { get; set; }


		#endregion

		#region Properties GenerateConnectionsForEachChoice

		[DataMember]
		public bool GenerateConnectionsForEachChoice { get; set; }


		#endregion

		#region Properties MutliSelect

		[DataMember]
		public bool MutliSelect { get; set; }


		#endregion

		#region Properties SelectedIndexes

		[DataMember]
		public List<int> SelectedIndexes { get; set; }


		#endregion

		#region Properties Comment

		[DataMember]
		public string Comment { get; set; }


		#endregion

		#region Properties Category

		[DataMember]
		public int Category { get; set; }


		#endregion

		#region Properties Instructions

		[DataMember]
		public System.Collections.Generic.IList<SurveyProcessStepInstructionDTO> Instructions { get; set; }


		#endregion

		/// <summary>
		/// DataContractSerializer does not run constructors, so these defaults hold only for
		/// objects built in code or by serializers that call the constructor.
		/// </summary>
		public SurveyProcessMultiChoiceProcessStepDTO()
        {
            this.Kind = WorkflowShapeKind.SurveyProcessMultiChoice;
            this.Choices = new List<string>();
            this.SelectedIndexes = new List<int>();

            this.Instructions = new System.Collections.Generic.List<SurveyProcessStepInstructionDTO>();
        }
    }
}
