/*
 * Two kinds of workflow object, process and shape, with explicit values 1 and 2.
 */
namespace Bradefen.Interfaces.Services.Workflows
{
    public enum WorkflowObjectKind
    {
        Process = 1,

        Shape = 2
    }
}
