/*
 * Carries antivirus threat detections per device and the filter used to query them. A threat
 * records names, GUID, detection time, and enum-typed category, type, severity, action and
 * product. It also holds an optional status, task, task status, last action time and
 * GDataComponent. The filter holds lists of I3Ds, threat names, process names, devices, product
 * types and GUIDs.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus
{
    [DataContract()]
    public class AntivirusThreatDTO : BaseDTO
    {
        [DataMember()]
        public String ThreatName { get; set; }

        [DataMember()]
        public String ProcessName { get; set; }

        [DataMember()]
        public DateTime DetectionTime { get; set; }

        [DataMember()]
        public ThreatCategory Category { get; set; }

        [DataMember()]
        public ThreatType Type { get; set; }

        /// <summary>
        /// Status, the two task members, LastActionTime and GDataComponent are nullable, while the
        /// other enums always carry a value, the default when unset.
        /// </summary>
        [DataMember()]
        public AntivirusStatus? Status { get; set; }

        [DataMember()]
        public ThreatSeverity Severity { get; set; }

        [DataMember()]
        public ThreatAction Action { get; set; }

        [DataMember()]
        public ProductType ProductType { get; set; }

        [DataMember()]
        public Int32 DeviceI3D { get; set; }

        [DataMember()]
        public String ThreatGUID { get; set; }

        [DataMember()]
        public ThreatTask? ThreadTask { get; set; }

        [DataMember()]
        public ThreatTaskStatus? ThreadTaskStatus { get; set; }

        [DataMember()]
        public DateTime? LastActionTime { get; set; }

        [DataMember()]
        public GDataComponentType? GDataComponent { get; set; }
    }

    [DataContract()]
    public class AntivirusThreatFilter
    {
        [DataMember()]
        public List<Int32> I3Ds { get; set; }

        [DataMember()]
        public List<String> ThreatNames { get; set; }

        [DataMember()]
        public List<String> ProcessNames { get; set; }

        [DataMember()]
        public List<Int32> DeviceI3Ds { get; set; }

        [DataMember()]
        public List<ProductType> ProductTypes { get; set; }

        [DataMember()]
        public List<String> ThreatGUIDs { get; set; }

        /// <summary>
        /// Task and task status are single nullable values here, while every other criterion is a
        /// list.
        /// </summary>
        [DataMember()]
        public ThreatTask? ThreadTask { get; set; }

        [DataMember()]
        public ThreatTaskStatus? ThreadTaskStatus { get; set; }
    }
}
