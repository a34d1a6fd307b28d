/*
 * Data contract for a stored mailing template: its content as bytes, nullable kind and state,
 * creator and changer references, creation and change dates, a description, and the created and
 * changed version strings.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Mailings
{
    [DataContract]
    public class MailingTemplatesDTO : BaseDTO
    {
        [DataMember]
        public byte[] Template { get; set; }

        [DataMember]
        public int? CreatedByI3D { get; set; }

        [DataMember]
        public int? ChangedByI3D { get; set; }

        /// <summary>
        /// Nullable bool, so the state can be true, false or unset.
        /// </summary>
        [DataMember]
        public bool? State { get; set; }

        [DataMember]
        public int? Kind { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public DateTime? ChangedDate { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string CreatedVersion { get; set; }

        [DataMember]
        public string ChangedVersion { get; set; }
    }
}
