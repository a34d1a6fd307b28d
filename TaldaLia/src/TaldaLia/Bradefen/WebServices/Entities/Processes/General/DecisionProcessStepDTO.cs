/*
 * Data-contract step for a general decision. It adds no properties and only fixes Kind to
 * GeneralDecision.
 */
using Bradefen.Data.Entities.Services.Workflows;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.General
{
    [DataContract]
    public class DecisionProcessStepDTO : ProcessStepDTO
    { 
        public DecisionProcessStepDTO()
        {
            Kind = WorkflowShapeKind.GeneralDecision;
        }
    }
}
