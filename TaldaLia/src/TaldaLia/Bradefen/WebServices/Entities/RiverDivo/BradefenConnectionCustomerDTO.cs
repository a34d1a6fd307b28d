/*
 * Customer record for data-contract transfer, with contact channels, postal address, a deletion
 * flag and a nested list of contact persons.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

#nullable enable

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionCustomerDTO : BaseDTO
    {
        /// <summary>
        /// Nullable, unlike AccountI3D on AccountDeviceDTO, so a customer may arrive without an
        /// account ID.
        /// </summary>
        [DataMember]
        public int? AccountI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string? Comment { get; set; }

        [DataMember]
        public string? Email { get; set; }

        [DataMember]
        public string? Fax { get; set; }

        [DataMember]
        public string? Phone { get; set; }

        [DataMember]
        public string? Website { get; set; }

        /// <summary>
        /// Raw bytes passed through as they are, and may be null.
        /// </summary>
        [DataMember]
        public byte[]? LogoHash { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }

        [DataMember]
        public string? Street { get; set; }

        [DataMember]
        public string? Zip { get; set; }

        [DataMember]
        public string? City { get; set; }

        [DataMember]
        public string? Country { get; set; }

        /// <summary>
        /// May be null as well as empty, so readers have to check for both.
        /// </summary>
        [DataMember]
        public List<BradefenConnectionContactPersonDTO>? ContactPersons { get; set; }
    }
}
