using Bradefen.Data.WebServices.Monitoring;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the SnmpMib Check Information
    /// </summary>
    public class AssetManagementSnmpMibCheck : BaseEntity
    {
        /// <summary>
        /// Get/Set Customer Id
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }
        /// <summary>
        /// Get/Set Device Id
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }
        /// <summary>
        /// Get/Set Snmp Oid Id
        /// </summary>
        [DataMember]
        public int SnmpOidI3D { get; set; }
        /// <summary>
        /// Get/Set System Name
        /// </summary>
        [DataMember]
        public string SystemName { get; set; }
        /// <summary>
        /// Get/Set Community String
        /// </summary>
        [DataMember]
        public string CommunityString { get; set; }
        /// <summary>
        /// Get/Set Success Format
        /// </summary>
        [DataMember]
        public string SuccessFormat { get; set; }
        /// <summary>
        /// Get/Set Warning Format
        /// </summary>
        [DataMember]
        public string WarningFormat { get; set; }
        /// <summary>
        /// Get/Set Error Format
        /// </summary>
        [DataMember]
        public string ErrorFormat { get; set; }
        /// <summary>
        /// Get/Set Other Format
        /// </summary>
        [DataMember]
        public string OtherFormat { get; set; }
        /// <summary>
        /// Get/Set IsActive
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Get/Set Display Name
        /// </summary>
        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// Get/Set Snmp Oid
        /// </summary>
        [DataMember]
        public string SnmpOidValue { get; set; }

        /// <summary>
        /// Get/Set Operator
        /// </summary>
        [DataMember]
        [DefaultValue(SnmpOperatorTypes.None)]
        public SnmpOperatorTypes OperatorValue { get; set; }

        /// <summary>
        /// Get/Set Is Child Record Update
        /// </summary>
        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        /// <summary>
        /// Get/Set Interval Kind I3D
        /// </summary>
        [DataMember]
        public int IntervalKind { get; set; }

        /// <summary>
        /// Get/Set Interval Value
        /// </summary>
        [DataMember]
        public int? IntervalValue { get; set; }

        /// <summary>
        /// Get/Set Is Range Enabled
        /// </summary>
        [DataMember]
        public bool IsRangeEnabled { get; set; }

        /// <summary>
        /// Get/Set Start Range
        /// </summary>
        [DataMember]
        public int StartRange { get; set; }

        /// <summary>
        /// Get/Set End Range
        /// </summary>
        [DataMember]
        public int EndRange { get; set; }

        /// <summary>
        /// Get/Set Provider Name
        /// </summary>
        [DataMember]
        public string ProviderName { get; set; }

        /// <summary>
        /// Get/Set Service Name
        /// </summary>
        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// Get/Set Command Type
        /// </summary>
        [DataMember]
        public int CommandType { get; set; }

        /// <summary>
        /// Get/Set Dependent Oid Value
        /// </summary>
        [DataMember]
        public string DependentOidValue { get; set; }

        /// <summary>
        /// Get/Set is parallel records check needed
        /// </summary>
        [DataMember]
        public bool IsParallelRecordsExists { get; set; }

        /// <summary>
        /// Get/Set Parent snmp mib check identity
        /// </summary>
        [DataMember]
        public int? ParentI3D { get; set; }

        /// <summary>
        /// Get/Set Delta Pre Condition
        /// </summary>
        [DataMember]
        public string PreCondition { get; set; }

        /// <summary>
        /// Get/Set Result Type
        /// </summary>
        [DataMember]
        public int ResultType { get; set; }

        /// <summary>
        /// Get/Set Actual Format
        /// </summary>
        [DataMember]
        public string ActualFormat { get; set; }
    }
}
