/*
 * Data-contract row for a check-status report, pairing each check's configuration and status with
 * the customer and device it runs on. Status values are plain ints. IsOnline and
 * CheckStatusIndicator are nullable, so an unknown value stays distinct from false or 0.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCheckStatusReportsOverview : BaseEntity
    {
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public int CheckConfigurationI3D { get; set; }
        [DataMember]
        public int CheckI3D { get; set; }
        [DataMember]
        public int CheckTypeID { get; set; }
        [DataMember]
        public string CheckName { get; set; }
        [DataMember]
        public string DisplayCheckName { get; set; }
        [DataMember]
        public int CheckStatus { get; set; }
        /// <summary>
        /// TransactionTime is a non-nullable DateTime, so a row that never sets it reports
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime TransactionTime { get; set; }
        [DataMember]
        public string DriveName { get; set; }
        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public string DeviceClass { get; set; }
        [DataMember]
        public bool? IsOnline { get; set; }
        [DataMember]
        public DateTime? LastActionDate { get; set; }
        [DataMember]
        public string LastActionResult { get; set; }
        [DataMember]
        public int? CheckStatusIndicator { get; set; }
        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public int SystemCrawlerStatus { get; set; }
        [DataMember]
        public int ServiceWorkStatus { get; set; }


        /// <summary>
        /// TotalRecordCount is a field of each row, not of a wrapper around the rows.
        /// </summary>
        [DataMember]
        public int TotalRecordCount { get; set; }


    }


}
