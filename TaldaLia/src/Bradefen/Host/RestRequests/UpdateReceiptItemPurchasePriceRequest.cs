using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// Parameter class for the 'Update receipt item purchase price' web service method
    /// </summary>
    [DataContract]
    public class UpdateReceiptItemPurchasePriceRequest
    {
        /// <summary>
        /// The kind of receipt
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        /// <summary>
        /// The i3D of the receipt
        /// </summary>
        [DataMember]
        public int ReceiptI3D { get; set; }

        /// <summary>
        /// The i3D of the receipt item
        /// </summary>
        [DataMember]
        public int ReceiptItemI3D { get; set; }

        /// <summary>
        /// The new estimated purchase price
        /// </summary>
        [DataMember]
        public Decimal NewPurchasePrice { get; set; }

        /// <summary>
        /// GUID for concurrency control
        /// </summary>
        [DataMember]
        public Guid? ConcurrencyControlGuid { get; set; }
    }
}
