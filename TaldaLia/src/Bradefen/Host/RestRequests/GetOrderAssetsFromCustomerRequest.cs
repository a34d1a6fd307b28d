/*
 * Holds a customer integer and two flags, one for active-only and one for including items.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetOrderAssetsFromCustomerRequest
    {
        public int CustomerI3D { get; set; }

        public bool OnlyActive { get; set; }

        public bool WithItems { get; set; }
    }
}
