/*
 * Holds a mailing record for data-contract serialization, where only the properties marked
 * DataMember are serialized.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Mailings
{
    /// <summary>
    /// Mailing record with document and storage references.
    /// </summary>
    [DataContract]
    public class MailingDTO : BaseDTO
    {
        /// <summary>
        /// The number and flag properties are nullable, so an unset value serializes as null
        /// instead of a default such as 0 or false.
        /// </summary>
        [DataMember]
        public int? CreatorI3D { get; set; }

        [DataMember]
        public int? DocI3D { get; set; }

        [DataMember]
        public bool? IsHDDFile { get; set; }

        [DataMember]
        public int? MailField { get; set; }

        [DataMember]
        public System.DateTime? Date { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string HDDPath { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string DefRecipient { get; set; }
    }
}
