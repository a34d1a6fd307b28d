/*
 * Sets the given ProjectStatus on the task identified by TaskI3D.
 */
using Bradefen.Data.Entities.TaskManager;

namespace Bradefen.Host.RestRequests
{
    public class ChangeStatusOfTaskRequest
    {
        public int TaskI3D { get; set; }
        public ProjectStatus Status { get; set; }
    }
}
