/*
 * Data-contract step that offers a list of choices, plus a flag for whether to generate a
 * connection for each choice. The constructor fixes Kind and starts Choices empty.
 */
using Bradefen.Data.Entities.Services.Workflows;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps
{
    [DataContract]
    public class TaskProcessMultipleChoiceStepDTO : ProcessStepDTO
    {
        [DataMember]
        public List<string> Choices { get; set; }

        [DataMember]
        public bool GenerateConnectionsForEachChoice { get; set; }

        public TaskProcessMultipleChoiceStepDTO()
        {
            Kind = WorkflowShapeKind.TaskProcessMultipleChoice;

            // A constructed instance never has null Choices. When the DTO is read back by
            // DataContractSerializer, which skips constructors, Choices is whatever the payload
            // holds.
            Choices = new List<string>();
        }
    }
}
