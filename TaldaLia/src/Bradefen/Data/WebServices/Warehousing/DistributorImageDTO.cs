/*
 * Pairs raw image bytes with a distributor name; unlike its siblings it does not derive from
 * BaseDTO.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing
{
    [DataContract]
    public class DistributorImageDTO
    {
        [DataMember]
        public byte[] Image { get; set; }

        [DataMember]
        public string DistributorName { get; set; }
    }
}
