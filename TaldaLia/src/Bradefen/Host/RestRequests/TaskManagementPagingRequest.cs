/*
 * Adds no members and reuses BasePagingRequest as a distinct type.
 */
namespace Bradefen.Host.RestRequests
{
    public class TaskManagementPagingRequest : BasePagingRequest
    {
    }
}
