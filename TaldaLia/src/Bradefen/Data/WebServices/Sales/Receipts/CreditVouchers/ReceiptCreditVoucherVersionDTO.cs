/*
 * Adds OriginalI3D to ReceiptCreditVoucherDTO, whose constructor still starts Items empty.
 */
namespace Bradefen.Data.WebServices.Sales.Receipts.CreditVouchers
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ReceiptCreditVoucherVersionDTO : ReceiptCreditVoucherDTO
    {
        [DataMember]
        public int OriginalI3D { get; set; }
    }
}
