/*
 * Carries one helpdesk file as its name and its full content in a byte array, so the whole file
 * travels in one message.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class HelpdeskFileDTO
    {
        #region Properties

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public byte[] FileContent { get; set; }

        #endregion
    }
}
