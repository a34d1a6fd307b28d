using Bradefen.Data.WebServices.Sales.CustomerAssets;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.CreditVoucher
{
    /// <summary>
    /// A preview object for an credit voucher item
    /// </summary>
    [DataContract]
    public class CreditVoucherItemPreviewDTO : ReceiptItemBasePreviewDTO
    {
        /// <summary>
        /// Gets or sets the head internal 3D 
        /// </summary>
        [DataMember]
        public int CreditVoucherHeadI3D { get { return this.HeadI3D; } set { return; } }
    }
}
