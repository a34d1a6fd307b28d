/*
 * Request body pairing a receipt cart I3D with a report name string.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetReceiptCartAsPdfRequest
    {
        [DataMember]
        public int ReceiptCartI3D { get; set; }
        [DataMember]
        public string ReportName { get; set; }
    }
}
