/*
 * Holds web connection settings for a remote connection: display mode, popup handling,
 * authentication mode, and a WebKit switch.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.RemoteManagers
{
    [DataContract]
    public class RemoteWebMetadataDTO : BaseDTO
    {
        [DataMember]
        public int? RemoteConnectionI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int DisplayI3D { get; set; }

        [DataMember]
        public int PopupHandlingI3D { get; set; }

        [DataMember]
        public bool UseWebKit { get; set; }

        /// <summary>
        /// Display and PopupHandling repeat DisplayI3D and PopupHandlingI3D as enums, and the class
        /// does not keep each pair in step.
        /// </summary>
        [DataMember]
        public RemoteManagerEnumClass.RemoteSettingDisplays Display { get; set; }

        [DataMember]
        public RemoteManagerEnumClass.RemoteSettingPopupHandlings PopupHandling { get; set; }

        [DataMember]
        public RemoteManagerEnumClass.RemoteAuthenticationModes AuthenticationModes { get; set; }
    }
}
