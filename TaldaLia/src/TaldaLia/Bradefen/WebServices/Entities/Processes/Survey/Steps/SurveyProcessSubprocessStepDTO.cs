/*
 * Survey step that points at another process by its SubprocessI3D id. The constructor only sets
 * its shape kind, and the step carries no category, comment or instructions.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Bradefen.Data.Entities.Services.Workflows;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Survey.Steps
{
    [DataContract]
    public class SurveyProcessSubprocessStepDTO : ProcessStepDTO
    {
		#region Properties SubprocessI3D

		[DataMember]
		public int SubprocessI3D { get; set; }


		#endregion

		public SurveyProcessSubprocessStepDTO()
        {
            this.Kind = WorkflowShapeKind.SurveyProcessSubprocess;
        }
    }
}
