/*
 * One path entry of a file-size check, tied to the check by FileSizeCheckI3D, with IsInclude and
 * IsIncludeSubFolder flags beside the path text.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementFileSizeCheckPath : BaseEntity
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
