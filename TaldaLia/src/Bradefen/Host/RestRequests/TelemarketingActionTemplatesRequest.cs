/*
 * Carries a telemarketing key plus a flag named OnlyActive.
 */
namespace Bradefen.Host.RestRequests
{
    public class TelemarketingActionTemplatesRequest
    {
        public int TelemarketingI3D { get; set; }
        public bool OnlyActive { get; set; }
    }
}
