/*
 * Check result row for Snmp checks as a data contract. It has every member of
 * AssetManagementCheckResultDTO plus CheckResultID and SnmpOidI3D, and because the two classes are
 * separate, a member added to one does not appear in the other.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementCheckSnmpResultDTO : BaseDTO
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
        /// <summary>
        /// Date is nullable, so a result with no recorded time serializes as null.
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }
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
        [DataMember]
        public string ActualResultValue { get; set; }
        [DataMember]
        public string OriginalValue { get; set; }
        /// <summary>
        /// SnmpOidI3D is a non-nullable int, so a row where it was never set serializes as 0.
        /// </summary>
        [DataMember]
        public int SnmpOidI3D { get; set; }
    }
}
