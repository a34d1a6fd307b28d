using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter
{
    /// <summary>
    /// Each of these properties has DataMember, so under DataContract each of them is serialized.
    /// </summary>
    [DataContract]
    public class WindowsUpdateFilterRequest
    {
        /// <summary>
        /// Selected Device
        /// </summary>
        [DataMember]
        public int? DeviceI3D { get; set; }

        /// <summary>
        /// Selected Status
        /// </summary>
        [DataMember]
        public bool AutomaticInstall { get; set; }
        
        /// <summary>
        /// Install-mode flag, in line with AutomaticInstall and IgnoreInstall.
        /// </summary>
        [DataMember]
        public bool ManualInstall { get; set; }

        /// <summary>
        /// Selected Status
        /// </summary>
        [DataMember]
        public bool IgnoreInstall { get; set; }
    }
}
