/*
 * Serializable chat filter by chat I3Ds and an own-chats flag, plus an optional linked object
 * given by a nullable kind and I3D.
 */
namespace Bradefen.Interfaces.Chats
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class ChatFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public bool OnlyOwn { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }

        [DataMember]
        public int? ObjectI3D { get; set; }
    }
}
