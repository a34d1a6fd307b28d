/*
 * Holds a customer integer and a flag for including global entries.
 */
namespace Bradefen.Host.RestRequests
{
    public class LoadCustomerSpecialArticleByCustomerRequest
    {
        public int CustomerI3D { get; set; }

        public bool WithGlobal { get; set; }

    }
}
