/*
 * Links a DeviceI3D and a CometClientI3D value to one backup device GUID string, adding three
 * serialized members to BaseDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Comet
{
    [DataContract]
    public class BackupDeviceInformationDTO : BaseDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public int CometClientI3D { get; set; }
        [DataMember]
        public string BackupDeviceGuid { get; set; }
    }
}
