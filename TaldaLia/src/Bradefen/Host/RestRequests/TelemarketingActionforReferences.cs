/*
 * Pairs a telemarketing key with a reference key.
 */
namespace Bradefen.Host.RestRequests
{
    public class TelemarketingActionforReferences
    {
        public int TelemarketingI3D { get; set; }
        public int ReferenceI3D { get; set; }
    }
}
