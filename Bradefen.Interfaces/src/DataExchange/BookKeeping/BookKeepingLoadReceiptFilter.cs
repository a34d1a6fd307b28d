/*
 * Serializable data contract holding receipt-loading criteria, with every property marked
 * DataMember. Most criteria are nullable, which leaves an unset state apart from true or false,
 * while WithItems, WithBarcodes and IncludePartListHeader are plain booleans that default to
 * false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DataExchange.BookKeeping
{
    [DataContract]
    public class BookKeepingLoadReceiptFilter
    {
        [DataMember]
        public bool? FilterCustomerReceipts { get; set; }

        [DataMember]
        public bool? FilterSupplierReceipts { get; set; }

        [DataMember]
        public BookKeepingReceiptKind? ReceiptKind { get; set; }

        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        public bool? OnlyWithAmount { get; set; }

        [DataMember]
        public bool? IsTransferred { get; set; }

        [DataMember]
        public bool? IsExportedToEdi { get; set; }

        [DataMember]
        public int? AddressI3D { get; set; }

        [DataMember]
        public bool WithItems { get; set; }

        [DataMember]
        public bool WithBarcodes { get; set; }

        [DataMember]
        public bool IncludePartListHeader { get; set; }

        /// <summary>
        /// Branches and payment conditions are held as collections of ids, and both stay null until
        /// assigned.
        /// </summary>
        [DataMember]
        public IList<int> BranchFilter { get; set; }

        [DataMember]
        public int[] PaymentConditionI3Ds { get; set; }
    }
}
