/*
 * Serializable filter with record and user id lists plus an OwnerId and a Token string, all
 * reference types that may be null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SupRemo
{
    [DataContract]
    public class SupRemoPersonalDataFilter
    {
        [DataMember]
        public List<int> I3Ds
        { get; set; }

        [DataMember]
        public string OwnerId { get; set; }

        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public List<int> UserI3Ds { get; set; }
    }
}
