/*
 * Describes a shared folder of a device with its share name, path and an emergency-plan count. It
 * implements IAssetManagementFolderForShare so it can be passed wherever that interface is
 * expected.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementFolderForShareDTO : BaseDTO, IAssetManagementFolderForShare
    {
        [DataMember]
        public string ShareName { get; set; }
        [DataMember]
        public string Path { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public int EmergencyPlanCount { get; set; }
    }
}
