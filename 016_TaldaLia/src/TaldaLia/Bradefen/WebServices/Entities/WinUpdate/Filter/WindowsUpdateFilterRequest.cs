using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter
{
    /// <summary>
    /// None of these properties has DataMember, so under DataContract none of them is serialized.
    /// </summary>
    [DataContract]
    public class WindowsUpdateFilterRequest
    {
        /// <summary>
        /// Selected Device
        /// </summary>
        public int? DeviceI3D { get; set; }

        /// <summary>
        /// Selected Status
        /// </summary>
        public bool AutomaticInstall { get; set; }
        
        /// <summary>
        /// Install-mode flag, in line with AutomaticInstall and IgnoreInstall.
        /// </summary>
        public bool ManualInstall { get; set; }

        /// <summary>
        /// Selected Status
        /// </summary>
        public bool IgnoreInstall { get; set; }
    }
}
