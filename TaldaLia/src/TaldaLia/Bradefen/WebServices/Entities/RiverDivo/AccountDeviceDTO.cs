/*
 * Carries one device record that belongs to an account through the data-contract serializer. It
 * holds identifying text, warranty, audit, deletion, origin and branch data, plus a list of the
 * device's URIs. Every property is a [DataMember], so all of them are serialized, and there is no
 * mapping logic.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


#nullable enable

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class AccountDeviceDTO : BaseDTO
    {

        [DataMember]
        public int AccountI3D { get; set; }
        
        [DataMember]
        public string? ShortName { get; set; }
        

        [DataMember]
        public string? DescriptionRTF { get; set; }
        

        [DataMember]
        public string? Description { get; set; }
        

        [DataMember]
        public string? DeviceId { get; set; }

        /// <summary>
        /// Null when no warranty end is known, whereas the non-nullable CreatedDate and ChangedDate
        /// read DateTime.MinValue when never set.
        /// </summary>
        [DataMember]
        public DateTime? WarrantyExpiryDate { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public int CreatedByI3D { get; set; }

        [DataMember]
        public DateTime ChangedDate { get; set; }

        [DataMember]
        public int ChangedByI3D { get; set; }

        [DataMember]
        public string? SerialNumber { get; set; }

        [DataMember]
        public string? Model { get; set; }

        [DataMember]
        public string? Manufacturer { get; set; }

        [DataMember]
        public string? Location { get; set; }

        /// <summary>
        /// IsDeleted, DeletedDate and DeletedByI3D are set independently, and nothing in this class
        /// ties them together.
        /// </summary>
        [DataMember]
        public bool IsDeleted { get; set; }

        [DataMember]
        public DateTime? DeletedDate { get; set; }

        [DataMember]
        public int DeletedByI3D { get; set; }
        
        [DataMember]
        public AccountDeviceOriginKind OriginKind { get; set; }
        
        [DataMember]
        public int? BranchI3D { get; set; }
        
        /// <summary>
        /// Not initialized here, so it stays null until a caller or the serializer assigns a list.
        /// </summary>
        [DataMember]
        public List<AccountDeviceUriDTO> Uris { get; set; }
    }
}
