/*
 * Holds two optional I3Ds, KontaktI3D and AnschriftI3D, without data contract attributes.
 */
namespace Bradefen.Interfaces.GeoCoding
{
    public class GeoCodingFilter
    {
        public int? KontaktI3D { get; set; }

        public int? AnschriftI3D { get; set; }
    }
}
