/*
 * Extends BasePagingRequest with one task management key.
 */
namespace Bradefen.Host.RestRequests
{
    public class TaskManagementMemberThruPagingRequest : BasePagingRequest
    {
        public int TaskManagementI3D { get; set; }
    }
}
