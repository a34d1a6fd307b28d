/*
 * Lists one device in a patch overview as a data contract: its ID, name and class, its online and
 * crawler status, and whether patching is enabled. It does not derive from BaseDTO, so only these
 * six members are serialized.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementPatchDeviceOverviewDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public virtual bool? DeviceOnline { get; set; }

        [DataMember]
        public virtual bool? IsSystemCrawlerInstalled { get; set; }

        [DataMember]
        public string DeviceClass { get; set; }

        [DataMember]
        public virtual bool IsPatchEnabled { get; set; }
    }
}
