/*
 * One path entry of a file-size check, linked by FileSizeCheckI3D, with the IsInclude and
 * IsIncludeSubFolder flags; AssetManagementFileSizeCheckDTO lists these.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementFileSizeCheckPathDTO : BaseDTO
    {
        [DataMember]
        public int FileSizeCheckI3D { get; set; }
        [DataMember]
        public bool IsInclude { get; set; }
        [DataMember]
        public string FilePath { get; set; }
        [DataMember]
        public bool IsIncludeSubFolder { get; set; }
    }
}
