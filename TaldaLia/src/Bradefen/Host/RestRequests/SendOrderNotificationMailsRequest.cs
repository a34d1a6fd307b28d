/*
 * Data-contract request with an order key and an integer previous version number.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class SendOrderNotificationMailsRequest
    {
        [DataMember]
        public int OrderI3D { get; set; }

        [DataMember]
        public int PreviousVersion { get; set; }
    }
}
