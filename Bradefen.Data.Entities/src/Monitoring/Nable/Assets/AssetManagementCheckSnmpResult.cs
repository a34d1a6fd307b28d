/*
 * Data-contract row for one SNMP check result, holding the raw and original values together with
 * the customer, device and check it belongs to. State and Resolved are kept as strings. Date is
 * the only nullable member, so an unset date reads as null while the int keys read 0.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCheckSnmpResult : BaseEntity
    {
        [DataMember]
        public int CheckResultID { get; set; }
        [DataMember]
        public int CheckConfigurationID { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public string Resolved { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public DateTime? Date { get; set; }
        /// <summary>
        /// ActualResultValue and OriginalValue are both text, so any numeric comparison has to
        /// happen where they are read.
        /// </summary>
        [DataMember]
        public string ActualResultValue { get; set; }
        [DataMember]
        public string OriginalValue { get; set; }
        [DataMember]
        public int SnmpOidI3D { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public int CheckI3D { get; set; }
        [DataMember]
        public string CheckName { get; set; }
    }
}
