/*
 * Carries one to-do entry over the web service as a data contract; every property is a DataMember,
 * so the serializer writes and reads all of them. Identifiers come paired with text, such as
 * CustomerI3D with Customer, EditorI3D with Editor and AccountI3D with AccountName, alongside
 * created and changed audit data and a group of receipt fields.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.ToDoArea
{
    [DataContract]
    public class ToDoOverviewDTO : BaseDTO
    {
        /// <summary>
        /// RawType is a plain int, while ObjectRawType below uses the BradefenObjectKindNumeric
        /// enum; they are separate members, and nothing here checks the int against that enum.
        /// </summary>
        [DataMember]
        public int RawType { get; set; }

        [DataMember]
        public int Number { get; set; }

        /// <summary>
        /// Date and DueDate may be null, so consumers must handle an entry without them.
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Nullable, unlike EditorI3D, ChangedByI3D and CreatedByI3D, which serialize as 0 when
        /// never set.
        /// </summary>
        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public string Customer { get; set; }

        [DataMember]
        public string Area { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public int EditorI3D { get; set; }

        [DataMember]
        public string Editor { get; set; }

        [DataMember]
        public string ChangedBy { get; set; }

        [DataMember]
        public DateTime? ChangedDate { get; set; }

        [DataMember]
        public int ChangedByI3D { get; set; }

        [DataMember]
        public string ChangedVersion { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public int CreatedByI3D { get; set; }

        [DataMember]
        public string CreatedVersion { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric ObjectRawType { get; set; }

        [DataMember]
        public int ObjectI3D { get; set; }

        [DataMember]
        public bool IsRead { get; set; }

        [DataMember]
        public bool Discarded { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int? AccountI3D { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public int? HelpdeskStateI3D { get; set; }

        [DataMember]
        public int? ReceiptUserStateI3D { get; set; }

        [DataMember]
        public string ReceiptContactPerson { get; set; }

        [DataMember]
        public string ReceiptContactEmail { get; set; }

        [DataMember]
        public string ReceiptContactPhoneNumber { get; set; }

        /// <summary>
        /// Nullable decimal, so a missing gross price stays distinct from a price of 0.
        /// </summary>
        [DataMember]
        public decimal? ReceiptGrossPriceComplete { get; set; }

        [DataMember]
        public string ReceiptAdditionalText { get; set; }
    }
}
