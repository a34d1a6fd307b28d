using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// Parameter class for the 'UpdateReceiptReminderDate' web service method
    /// </summary>
    [DataContract]
    public class UpdateReceiptReminderDateRequest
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
        /// The new reminder date
        /// </summary>
        [DataMember]
        public DateTime? ReminderDate { get; set; }

        /// <summary>
        /// GUID for concurrency control
        /// </summary>
        [DataMember]
        public Guid? ConcurrencyControlGuid { get; set; }
    }
}
