/*
 * Pairs a customer integer with a product integer as settable properties.
 */
namespace Bradefen.Host.RestRequests
{
    public class ProductCustomerRequest
    {
        public int CustomerI3D { get; set; }

        public int ProductI3D { get; set; }
    }
}
