/*
 * Pairs an image byte array with a distributor name, with no base class and no id.
 */
namespace Bradefen.Data.Entities.Warehousing
{
    public class DistributorImage
    {
        public byte[] Image { get; set; }

        public string DistributorName { get; set; }
    }
}
