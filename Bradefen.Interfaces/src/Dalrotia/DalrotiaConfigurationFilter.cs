namespace Bradefen.Interfaces.Dalrotia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Filter for Dalrotia configurations by ids and devices. IsTempates lists the template flags to
    /// match.
    /// </summary>
    [DataContract]
    public class DalrotiaConfigurationFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public List<bool> IsTempates { get; set; }
    }
}
