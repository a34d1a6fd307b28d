/*
 * Serializable filter for backup device information by a record I3D, a device I3D and a backup
 * device Guid string. The device I3D and the Guid also come in list form, and the single int
 * values are 0 unless set.
 */
namespace Bradefen.Interfaces.Comet
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class BackupDeviceInformationFilter
    {
        [DataMember]
        public int I3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public string BackupDeviceGuid { get; set; }

        [DataMember]
        public List<string> BackupDeviceGuids { get; set; }
    }
}
