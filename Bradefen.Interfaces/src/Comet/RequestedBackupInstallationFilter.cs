/*
 * Serializable filter for requested backup installations by record I3D, device I3D or a list of
 * device I3Ds, and install token. A flag marks requests that come from the device.
 */
namespace Bradefen.Interfaces.Comet
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class RequestedBackupInstallationFilter
    {
        [DataMember]
        public int I3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public string InstallToken { get; set; }

        [DataMember]
        public bool IsRequestFromDevice { get; set; }
    }
}
