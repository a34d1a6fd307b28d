using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Mailings
{
    /// <summary>
    /// Mailing record with document and storage references.
    /// </summary>
    [DataContract]
    public class MailingDTO : BaseDTO
    {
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

        /// <summary>
        /// HDDPath, Subject and DefRecipient are typed char?, so each can carry at most one
        /// character.
        /// </summary>
        [DataMember]
        public char? HDDPath { get; set; }

        [DataMember]
        public char? Subject { get; set; }

        [DataMember]
        public char? DefRecipient { get; set; }
    }
}
