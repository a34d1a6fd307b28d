/*
 * Data-contract step with no action. It adds no properties and only sets Kind to GeneralNoAction.
 */
using Bradefen.Data.Entities.Services.Workflows;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.General
{
    [DataContract]
    public class NoActionProcessStepDTO : ProcessStepDTO
    {
        public NoActionProcessStepDTO()
        {
            Kind = WorkflowShapeKind.GeneralNoAction;
        }
    }
}
