/*
 * Ticket payload for a device: a name, subject and body text, plus attachments.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Woasi
{
    [DataContract]
    public class WoasiTicketRequest
    {
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Body { get; set; }

        /// <summary>
        /// Each element is one file's raw bytes; no file names or types travel with them.
        /// </summary>
        [DataMember]
        public List<byte[]> Files { get; set; }
    }
}
