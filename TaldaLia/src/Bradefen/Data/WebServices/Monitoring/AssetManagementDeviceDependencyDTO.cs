/*
 * Data contract carrying a device I3D together with Windows service and application I3Ds for
 * serialization.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementDeviceDependencyDTO : BaseDTO
    {
        /// <summary>
        /// All three references are nullable, so any of them may be left unset.
        /// </summary>
        [DataMember]
        public int? DeviceI3D { get; set; }
        [DataMember]
        public int? WindowsServicesI3D { get; set; }
        [DataMember]
        public int? ApplicationI3D { get; set; }
    }
}
