/*
 * Identifies a receipt by its integer together with an object kind value.
 */
using Bradefen.Interfaces;

namespace Bradefen.Host.RestRequests
{
    public class GetReceiptByI3DRequest
    {
        public int ReceiptI3D { get; set; }

        public BradefenObjectKindNumeric ObjectKind { get; set; }
    }
}
