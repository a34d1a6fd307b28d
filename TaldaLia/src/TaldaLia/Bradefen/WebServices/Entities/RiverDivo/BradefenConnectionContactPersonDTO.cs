/*
 * Contact person data sent by data contract, with every field an optional string; instances appear
 * in the ContactPersons list of BradefenConnectionCustomerDTO.
 */
using System.Runtime.Serialization;

#nullable enable

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionContactPersonDTO : BaseDTO
    {
        [DataMember]
        public string? Salutation { get; set; }

        [DataMember]
        public string? FirstName { get; set; }

        [DataMember]
        public string? LastName { get; set; }

        [DataMember]
        public string? Email { get; set; }

        [DataMember]
        public string? Phone { get; set; }
    }
}
