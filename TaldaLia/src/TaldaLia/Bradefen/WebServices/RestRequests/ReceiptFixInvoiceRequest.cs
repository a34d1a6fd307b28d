/*
 * Request body carrying a single receipt invoice I3D, without attributes.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class ReceiptFixInvoiceRequest
    {
        public int ReceiptInvoiceI3D { get; set; }
    }
}
