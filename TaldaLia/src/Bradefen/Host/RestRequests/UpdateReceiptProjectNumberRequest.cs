using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// Parameter class for the 'UpdateReceiptProjectNumber' web service method
    /// </summary>
    [DataContract]
    public class UpdateReceiptProjectNumberRequest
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
        /// The new project number
        /// </summary>
        [DataMember]
        public String ProjectNumber { get; set; }

        /// <summary>
        /// GUID for concurrency control
        /// </summary>
        [DataMember]
        public Guid? ConcurrencyControlGuid { get; set; }
    }
}
