/*
 * Holds a task I3D and a member I3D for a delete call.
 */
namespace Bradefen.Host.RestRequests
{
    public class DeleteMemberRequest
    {
        public int TaskI3D { get; set; }
        public int MemberI3D { get; set; }
    }
}
