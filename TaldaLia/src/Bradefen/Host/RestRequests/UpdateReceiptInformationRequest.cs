using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// Parameter class for the 'Update receipt information' web service method
    /// </summary>
    [DataContract]
    public class UpdateReceiptInformationRequest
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
        /// The new receipt information
        /// </summary>
        [DataMember]
        public String Information { get; set; }

        /// <summary>
        /// Flag, whether information should be shown
        /// </summary>
        [DataMember]
        public bool ShowInformation { get; set; }

        /// <summary>
        /// GUID for concurrency control
        /// </summary>
        [DataMember]
        public Guid? ConcurrencyControlGuid { get; set; }
    }
}
