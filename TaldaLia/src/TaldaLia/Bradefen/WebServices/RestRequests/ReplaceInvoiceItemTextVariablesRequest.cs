/*
 * Request body pairing a down payments counter with an order I3D, both plain ints.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class ReplaceInvoiceItemTextVariablesRequest
    {
        [DataMember]
        public int DownPaymentsCounter { get; set; }
        [DataMember]
        public int OrderI3D { get; set; }
    }
}
