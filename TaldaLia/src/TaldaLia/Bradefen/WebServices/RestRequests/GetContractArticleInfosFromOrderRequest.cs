/*
 * Names the order whose contract article infos are requested.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetContractArticleInfosFromOrderRequest
    {
        [DataMember]
        public int OrderI3D { get; set; }
    }
}
