/*
 * Four phone number slots, Phone1 to Phone4, belonging to one object. The object is identified by
 * the pair ObjectKind and ObjectI3D, and its display Name comes with it.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Tapi
{
    [DataContract]
    public class TapiNumberAndEmployeePhoneNumberDTO
    {
        [DataMember]
        public string Phone1 { get; set; }

        [DataMember]
        public string Phone2 { get; set; }

        [DataMember]
        public string Phone3 { get; set; }

        [DataMember]
        public string Phone4 { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember]
        public int ObjectI3D { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
