namespace Bradefen.Interfaces.Dalrotia
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Filter for Dalrotia license hashes by ids or by owning license information.
    /// </summary>
    [DataContract]
    public class DalrotiaLicenseHashFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> LicenseInformationI3Ds { get; set; }
    }
}
