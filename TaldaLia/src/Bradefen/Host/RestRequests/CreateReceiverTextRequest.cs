/*
 * Request body for building receiver text for a customer with an optional address and contact
 * person, plus the UseNewAccountStructure flag.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreateReceiverTextRequest
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int? AddressI3D { get; set; }

        [DataMember]
        public int? ContactPersonI3D { get; set; }

        [DataMember]
        public bool UseNewAccountStructure { get; set; }
    }
}
