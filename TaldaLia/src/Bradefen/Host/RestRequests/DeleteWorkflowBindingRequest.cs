/*
 * Bundles a workflow process DTO with the shape binding DTO to delete.
 */
using Bradefen.Data.WebServices.Services.Workflows;

namespace Bradefen.Host.RestRequests
{
    public class DeleteWorkflowBindingRequest
    {
        public WorkflowProcessDTO Process { get; set; }

        public WorkflowShapeBindingDTO Binding { get; set; }
    }
}
