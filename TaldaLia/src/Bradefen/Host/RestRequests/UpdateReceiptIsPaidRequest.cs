using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// Parameter class for the 'UpdateReceiptIsPaid' web service method
    /// </summary>
    [DataContract]
    public class UpdateReceiptIsPaidRequest
    {
        /// <summary>
        /// The kind of the receipt
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }
        /// <summary>
        /// The i3D of the receipt
        /// </summary>
        [DataMember]
        public int ReceiptI3D { get; set; }

        /// <summary>
        /// The new isPaid flag
        /// </summary>
        [DataMember]
        public Boolean? IsPaid { get; set; }

        /// <summary>
        /// The new paid fc value
        /// </summary>
        [DataMember]
        public Decimal? PaidFC { get; set; }

        /// <summary>
        /// GUID for concurrency control
        /// </summary>
        [DataMember]
        public Guid? ConcurrencyControlGuid { get; set; }

        /// <summary>
        /// Name of the calling module for payment
        /// </summary>
        [DataMember]
        public String ModuleOrAction { get; set; }
    }
}
