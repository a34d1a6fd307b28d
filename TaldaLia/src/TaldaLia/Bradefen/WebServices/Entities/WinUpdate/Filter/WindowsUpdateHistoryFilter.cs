/*
 * Criteria for update history entries by record, device and update IDs, with an optional time
 * window and optional success and hidden flags.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter
{
    [DataContract]
    public class WindowsUpdateHistoryFilter
    {
        [DataMember]
        public List<long> I3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public List<string> UpdateIds { get; set; }

        [DataMember]
        public DateTime? FromDateTime { get; set; }

        [DataMember]
        public DateTime? ToDateTime { get; set; }

        /// <summary>
        /// Nullable bools give three states, so null can be told apart from an explicit false.
        /// </summary>
        [DataMember]
        public bool? IsSuccess { get; set; }

        [DataMember]
        public bool? IsHidden { get; set; }
    }
}
