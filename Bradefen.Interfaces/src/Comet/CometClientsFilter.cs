/*
 * Serializable client filter by I3D, singly or as a list, by OwnCustomerI3D, MspCustomerI3D and
 * MspCustomerSiteI3D, and by username, singly or as a list. The single int values are 0 unless
 * set.
 */
namespace Bradefen.Interfaces.Comet
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class CometClientsFilter
    {
        [DataMember]
        public int I3D { get; set; }

        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public int OwnCustomerI3D { get; set; }

        [DataMember]
        public int MspCustomerI3D { get; set; }

        [DataMember]
        public int MspCustomerSiteI3D { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public List<string> Usernames { get; set; }
    }
}
