/*
 * Request body for creating a receipt of ReceiptKind for a customer from CreateReceiptData, with
 * an optional address and contact person. Three flags choose whether the salutation and agreement
 * are inserted, whether the default contract is ignored, and whether the customer discount is
 * inserted.
 */
using Bradefen.Interfaces;
using Bradefen.BusinessLogic.Sales.Receipts.DataAndResults;

namespace Bradefen.Host.RestRequests
{
    public class CreateReceiptRequest
    {
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        public int CustomerI3D { get; set; }

        public CreateReceiptData CreateData { get; set; }

        public int? AddressI3D { get; set; }

        public int? ContactPersonI3D { get; set; }
        public bool InsertSalutationAndAgreement { get; set; }
        public bool IgnoreDefaultContract { get; set; }
        public bool InsertCustomerDiscount { get; set; }
    }
}
