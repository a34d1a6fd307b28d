/*
 * Data-contract request that addresses a receipt by kind and key and carries its project layout
 * items. It has the same three members as the layout part of CreateFullReportForReceiptRequest.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Receipts.Projects;
using Bradefen.Interfaces;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class SaveReceiptProjectLayoutItemsRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int ReceiptI3D { get; set; }

        [DataMember]
        public IList<ReceiptProjectLayoutItemDTO> LayoutItems { get; set; }
    }
}
