/*
 * Pageable criteria for per-device update status records, using lists of record, update, device
 * and install-state values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter
{
    [DataContract]
    public class WindowsUpdateDeviceInformationFilter
    {
        /// <summary>
        /// These are long, matching the BaseLongDTO identifiers of status records, whereas the
        /// update and device IDs below are int.
        /// </summary>
        [DataMember]
        public List<long> I3Ds { get; set; }

        [DataMember]
        public List<int> WindowsUpdateI3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public List<string> UpdateIDs { get; set; }

        [DataMember]
        public List<WindowsUpdateInstallState> InstallStatus { get; set; }

        [DataMember]
        public int? Offset { get; set; }

        [DataMember]
        public int? PageSize { get; set; }

    }
}
