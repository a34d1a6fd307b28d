/*
 * Reports the result of updating provisions for one receipt: its kind, I3D, number, date and
 * active flag, plus whether the update succeeded and a message.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptProvisionUpdate
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int ReceiptI3D { get; set; }

        [DataMember]
        public int ReceiptNumber { get; set; }

        [DataMember]
        public DateTime ReceiptDate { get; set; }

        [DataMember]
        public bool ReceiptIsActive { get; set; }

        /// <summary>
        /// Successful defaults to false, so an instance that is never marked reports failure.
        /// </summary>
        [DataMember]
        public bool Successful { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
