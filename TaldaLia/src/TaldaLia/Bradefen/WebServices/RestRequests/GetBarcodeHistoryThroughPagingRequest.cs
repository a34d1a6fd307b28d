/*
 * Asks for one page of barcode history by sending a filter, a page number and the number of
 * entries per page.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Warehousing;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetBarcodeHistoryThroughPagingRequest
    {
        [DataMember]
        public BarCodeHistoryFilter Filter { get; set; }
        [DataMember]
        public int Page { get; set; }
        [DataMember]
        public int EntriesPerPage { get; set; }
    }
}
