/*
 * Carries update history query criteria: id, GUID and device lists, an optional date range, and
 * optional installed and hidden flags.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    [DataContract()]
    public class AssetManagementWindowsUpdateHistoryFilter
    {
        [DataMember()]
        public List<int> I3Ds { get; set; }

        [DataMember()]
        public List<string> UpdateGUIDs { get; set; }

        [DataMember()]
        public List<int> DeviceI3Ds { get; set; }

        /// <summary>
        /// Either bound can be null, and nothing in this type checks that FromDate comes before
        /// ToDate.
        /// </summary>
        [DataMember()]
        public DateTime? FromDate { get; set; }

        [DataMember()]
        public DateTime? ToDate { get; set; }

        [DataMember()]
        public bool? IsInstalled { get; set; }

        [DataMember()]
        public bool? IsHidden { get; set; }
    }
}
