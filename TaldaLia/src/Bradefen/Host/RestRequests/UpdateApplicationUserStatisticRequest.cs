/*
 * Data-contract request that carries only one action string.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class UpdateApplicationUserStatisticRequest
    {
        [DataMember]
        public string Action { get; set; }
    }
}
