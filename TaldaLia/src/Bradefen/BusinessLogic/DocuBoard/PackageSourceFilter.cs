/*
 * Optional key and read-only flag for selecting package sources; both may stay null.
 */
namespace Bradefen.BusinessLogic.DocuBoard
{
    public class PackageSourceFilter
    {
        public int? I3D { get; set; }

        public bool? ReadOnly { get; set; }
    }
}
