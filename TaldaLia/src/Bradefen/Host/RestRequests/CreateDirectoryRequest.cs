/*
 * Creates a directory named DirectoryName under ParentDirectoryI3D; Status is nullable and may be
 * left unset.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreateDirectoryRequest
    {
        [DataMember]
        public string DirectoryName { get; set; }

        [DataMember]
        public int ParentDirectoryI3D { get; set; }

        [DataMember]
        public int? Status { get; set; }
    }
}
