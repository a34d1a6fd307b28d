/*
 * Request body for copying an existing receipt, picked by ReceiptKind and OriginalReceiptI3D, with
 * CopyReceiptData holding the copy settings and the customer fields naming the target.
 */
using Bradefen.BusinessLogic.Sales.Receipts.DataAndResults;
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CopyReceiptRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int OriginalReceiptI3D { get; set; }

        [DataMember]
        public CopyReceiptData CopyReceiptData { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Address and contact person are nullable and may be omitted.
        /// </summary>
        [DataMember]
        public int? AddressI3D { get; set; }

        [DataMember]
        public int? ContactPersonI3D { get; set; }
    }
}
