/*
 * Serialized criteria for a filtered, pageable query over updates on devices. It combines device
 * IDs, install states, installation-kind and policy flags, name lists and paging.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter
{
    [DataContract]
    public class FilteredWindowsUpdateRequest
    {
        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public List<WindowsUpdateInstallState> InstallStates { get; set; }

        /// <summary>
        /// These are plain bools, unlike the nullable paging fields, so an omitted flag reads as
        /// false after deserialization.
        /// </summary>
        [DataMember]
        public bool Automatic { get; set; }

        [DataMember]
        public bool Manual { get; set; }

        [DataMember]
        public bool Ignore { get; set; }

        [DataMember]
        public bool UpdatesWithoutPolicy { get; set; }

        [DataMember]
        public bool UpdatesWithInactivePolicy { get; set; }

        /// <summary>
        /// Name-based criteria, given as strings rather than as the int identifiers used in
        /// DeviceI3Ds.
        /// </summary>
        [DataMember]
        public List<string> CustomerNames { get; set; }

        [DataMember]
        public List<string> CustomerSiteNames { get; set; }

        [DataMember]
        public List<string> DeviceClasses { get; set; }

        [DataMember]
        public List<string> DeviceNames { get; set; }

        [DataMember]
        public List<string> CategoryNames { get; set; }

        /// <summary>
        /// Nullable, so a request can leave paging out entirely.
        /// </summary>
        [DataMember]
        public int? Offset { get; set; }

        [DataMember]
        public int? PageSize { get; set; }
    }
}
