namespace Bradefen.Interfaces.Dalrotia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Filter for Dalrotia device information by record ids or device ids.
    /// </summary>
    [DataContract]
    public class AssetManagementDalrotiaDeviceInformationFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }
    }
}
