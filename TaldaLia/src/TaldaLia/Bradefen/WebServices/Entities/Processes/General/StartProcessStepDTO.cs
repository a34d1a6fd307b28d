/*
 * Data-contract step that starts a general process. It has no own properties and sets Kind to
 * GeneralStart.
 */
using Bradefen.Data.Entities.Services.Workflows;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.General
{
    [DataContract]
    public class StartProcessStepDTO : ProcessStepDTO
    {
        public StartProcessStepDTO()
        {
            Kind = WorkflowShapeKind.GeneralStart;
        }
    }
}
