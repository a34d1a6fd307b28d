/*
 * Attaches a free key/value pair to a folder or remote connection, each referenced by an optional
 * id.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.RemoteManagers
{
    [DataContract]
    public class RemoteAdditionalInformationDTO : BaseDTO
    {
        [DataMember]
        public int? FolderI3D { get; set; }

        [DataMember]
        public int? RemoteConnectionI3D { get; set; }

        /// <summary>
        /// InfoKey and InfoValue are plain strings, so the reader must parse any typed value.
        /// </summary>
        [DataMember]
        public string InfoKey { get; set; }

        [DataMember]
        public string InfoValue { get; set; }
    }
}
