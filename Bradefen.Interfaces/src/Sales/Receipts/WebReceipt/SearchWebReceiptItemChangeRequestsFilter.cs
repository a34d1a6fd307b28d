/*
 * Data contract searching change requests by identifier, PDF document and receipt item lists plus
 * an optional request kind; every member may be null.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.WebReceipt
{
    [DataContract]
    public class SearchWebReceiptItemChangeRequestsFilter
    {
        [DataMember]
        public IList<int> I3Ds { get; set; }

        [DataMember]
        public IList<int> ReceiptPdfDocumentI3Ds { get; set; }

        [DataMember]
        public IList<int> ReceiptItemI3Ds { get; set; }

        [DataMember]
        public ChangeRequestKind? ChangeRequestKind { get; set; }
    }
}
