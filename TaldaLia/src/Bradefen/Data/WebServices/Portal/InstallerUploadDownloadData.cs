/*
 * Wraps raw file bytes in a single data member. FileData is null until it is assigned.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Portal
{
    [DataContract]
    public class InstallerUploadDownloadData
    {
        [DataMember]
        public byte[] FileData { get; set; }
    }
}
