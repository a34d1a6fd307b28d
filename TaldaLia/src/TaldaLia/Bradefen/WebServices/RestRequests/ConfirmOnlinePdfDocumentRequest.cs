/*
 * Confirms an online PDF document by Id, carrying signature bytes, the sign place, an optional
 * sign date and the signed document bytes.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class ConfirmOnlinePdfDocumentRequest
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public byte[] Signature { get; set; }

        [DataMember]
        public string SignPlace { get; set; }

        /// <summary>
        /// Nullable, so a missing sign date stays null instead of becoming DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? SignDate { get; set; }

        [DataMember]
        public byte[] SignedDocument { get; set; }
    }
}
