/*
 * Serializable RMA send-forth header tied to an RMA and a send-back: its dates, delivery number
 * and number; supplier account, address and contact with phone, e-mail and receiver; created and
 * changed audit fields; and the list of articles.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea
{
    [DataContract]
    public class RmaSendForthDTO : BaseDTO
    {
        /// <summary>
        /// As in RmaSendBackDTO, this list exists only for instances built in code, because
        /// deserialization bypasses the constructor.
        /// </summary>
        public RmaSendForthDTO()
        {
            Articles = new System.Collections.Generic.List<RmaSendForthArticleDTO>();
        }

        [DataMember] public int RmaI3D { get; set; }
        [DataMember] public int RmaSendBackI3D { get; set; }

        [DataMember] public DateTime Date { get; set; }
        [DataMember] public DateTime SendDate { get; set; }
        /// <summary>
        /// Unlike in RmaSendBackDTO, ReturnDate is nullable here, and DeliveryDate is nullable too,
        /// so both can be left unset while Date and SendDate cannot.
        /// </summary>
        [DataMember] public DateTime? ReturnDate { get; set; }
        [DataMember] public DateTime? DeliveryDate { get; set; }
        [DataMember] public string DeliveryNumber { get; set; }

        [DataMember] public int Number { get; set; }
        [DataMember] public int SupplierAccountI3D { get; set; }
        [DataMember] public int SupplierAccountAddressI3D { get; set; }
        [DataMember] public int SupplierAccountAddressContactPersonI3D { get; set; }
        [DataMember] public string SupplierPhoneNumber { get; set; }
        [DataMember] public string SupplierEMail { get; set; }
        [DataMember] public string Receiver { get; set; }

        [DataMember] public int CreatedByI3D { get; set; }
        [DataMember] public DateTime? CreatedDate { get; set; }
        [DataMember] public string CreatedVersion { get; set; }

        [DataMember] public int ChangedByI3D { get; set; }
        [DataMember] public DateTime? ChangedDate { get; set; }
        [DataMember] public string ChangedVersion { get; set; }

        [DataMember] public System.Collections.Generic.List<RmaSendForthArticleDTO> Articles { get; set; }
    }
}
