/*
 * Serializable RMA send-back header: RMA reference and number; supplier account, address and
 * contact with phone, fax, e-mail and receiver; date, send date, return date, send kind and
 * package number; created and changed audit fields; and the list of articles sent back.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea
{
    [DataContract]
    public class RmaSendBackDTO : BaseDTO
    {
        /// <summary>
        /// Starting Articles as an empty list lets new instances take items at once.
        /// DataContractSerializer runs no constructor when deserializing, so an incoming message
        /// without articles can still leave Articles null.
        /// </summary>
        public RmaSendBackDTO()
        {
            Articles = new System.Collections.Generic.List<RmaSendBackArticleDTO>();
        }

        [DataMember] public int RmaI3D { get; set; }
        [DataMember] public int Number { get; set; }

        [DataMember] public int SupplierAccountI3D { get; set; }
        [DataMember] public int SupplierAccountAddressI3D { get; set; }

        [DataMember] public int SupplierAccountAddressContactPersonI3D { get; set; }

        [DataMember] public string SupplierPhoneNumber { get; set; }
        [DataMember] public string SupplierFaxNumber { get; set; }
        [DataMember] public string SupplierEMail { get; set; }
        [DataMember] public string Receiver { get; set; }

        [DataMember] public DateTime Date { get; set; }
        [DataMember] public DateTime SendDate { get; set; }
        [DataMember] public DateTime ReturnDate { get; set; }
        [DataMember] public int SendKindI3D { get; set; }
        [DataMember] public string PaketNumber { get; set; }

        [DataMember] public int CreatedByI3D { get; set; }
        /// <summary>
        /// The audit dates are nullable while the I3Ds are plain ints, so a missing date arrives as
        /// null but a missing I3D arrives as 0.
        /// </summary>
        [DataMember] public DateTime? CreatedDate { get; set; }
        [DataMember] public string CreatedVersion { get; set; }

        [DataMember] public int ChangedByI3D { get; set; }
        [DataMember] public DateTime? ChangedDate { get; set; }
        [DataMember] public string ChangedVersion { get; set; }

        [DataMember] public System.Collections.Generic.List<RmaSendBackArticleDTO> Articles { get; set; }
    }
}
