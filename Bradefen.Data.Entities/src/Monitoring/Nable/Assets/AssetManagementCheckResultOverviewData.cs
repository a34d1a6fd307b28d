/*
 * Holds one row of a check result overview that joins check, configuration, customer and device
 * data. Each key comes with a readable name, so a caller can display the row without further
 * lookups.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCheckResultOverviewData
        : BaseEntity
    {
        [DataMember]
        public int CheckI3D { get; set; }

        [DataMember]
        public string CheckName { get; set; }

        [DataMember]
        public string CheckResult { get; set; }

        [DataMember]
        public string DriveName { get; set; }

        /// <summary>
        /// Active defaults to false on a new instance.
        /// </summary>
        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public int CheckConfigurationI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string DeviceClass { get; set; }

        /// <summary>
        /// A nullable bool gives three states: true, false, and null when the online state is
        /// unknown.
        /// </summary>
        [DataMember]
        public bool? IsOnline { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// Neither timestamp is nullable, so an unset one reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime TransactionTime { get; set; }

        [DataMember]
        public DateTime LastActionDate { get; set; }

        /// <summary>
        /// Kept as text beside LastActionDate, so the outcome has no fixed set of values here.
        /// </summary>
        [DataMember]
        public string LastActionResult { get; set; }
    }
}
