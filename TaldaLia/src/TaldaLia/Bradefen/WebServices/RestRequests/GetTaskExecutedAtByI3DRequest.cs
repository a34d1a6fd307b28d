/*
 * Request body with a task I3D and an optional flag that stays null when omitted.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetTaskExecutedAtByI3DRequest
    {
        [DataMember]
        public int TaskI3D { get; set; }
        [DataMember]
        public bool? OnlyLatestEntry { get; set; }
    }
}
