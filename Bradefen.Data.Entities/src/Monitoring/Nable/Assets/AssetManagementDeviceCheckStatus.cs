/*
 * Serializable row for a paged list of check states per device. Besides the check data, every row
 * repeats the paging values PageNo, RecordPerPage and TotalRecordCount, so a caller can read the
 * page size and the total from any row.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementDeviceCheckStatus : Bradefen.Data.Entities.BaseEntity
    {
        /// <summary>
        /// Row is a long, wider than the int ids beside it.
        /// </summary>
        [DataMember]
        public long Row { get; set; }

        [DataMember]
        public int CheckID { get; set; }

        [DataMember]
        public int DeviceID { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int CheckType { get; set; }

        [DataMember]
        public string State { get; set; }

        /// <summary>
        /// CheckRunDate is text, not DateTime, so ordering or comparing run dates needs parsing
        /// first.
        /// </summary>
        [DataMember]
        public string CheckRunDate { get; set; }

        [DataMember]
        public string CheckName { get; set; }

        [DataMember]
        public bool? IsOnline { get; set; }

        [DataMember]
        public string DeviceUptime { get; set; }

        /// <summary>
        /// A plain int count, so an unset value reads as 0.
        /// </summary>
        [DataMember]
        public int HelpdeskTicketCount { get; set; }

        [DataMember]
        public int PageNo { get; set; }

        [DataMember]
        public int RecordPerPage { get; set; }

        [DataMember]
        public int TotalRecordCount { get; set; }
    }
}
