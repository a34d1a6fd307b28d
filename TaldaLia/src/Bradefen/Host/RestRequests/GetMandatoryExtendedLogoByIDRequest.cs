/*
 * Holds two integers: one named MandtoryI3D as spelled, and an image index.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetMandatoryExtendedLogoByIDRequest
    {
        public int MandtoryI3D { get; set; }
        public int ImageIndex { get; set; }
    }
}
