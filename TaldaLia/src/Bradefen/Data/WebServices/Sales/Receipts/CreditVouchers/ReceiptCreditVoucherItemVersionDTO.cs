/*
 * Extends the credit voucher line with OriginalI3D and ReceiptVersionI3D, inheriting and
 * serializing every member of ReceiptCreditVoucherItemDTO.
 */
namespace Bradefen.Data.WebServices.Sales.Receipts.CreditVouchers
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ReceiptCreditVoucherItemVersionDTO : ReceiptCreditVoucherItemDTO
    {
        [DataMember]
        public int OriginalI3D { get; set; }

        [DataMember]
        public int ReceiptVersionI3D { get; set; }
    }
}
