using Bradefen.Data.WebServices.Monitoring;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to get the snmp mib oid detailed information
    /// </summary>
    public class AssetManagementSnmpMibCheckOverview : BaseEntity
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
        /// Get/Set Oid Value
        /// </summary>
        [DataMember]
        public string OidValue { get; set; }

        /// <summary>
        /// Get/Set Service Name
        /// </summary>
        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// Get/Set Provider Code
        /// </summary>
        [DataMember]
        public string ProviderCode { get; set; }

        /// <summary>
        /// Get/Set Provider Name
        /// </summary>
        [DataMember]
        public string ProviderName { get; set; }
        /// <summary>
        /// Get/Set Device Name
        /// </summary>
        [DataMember]
        public string DeviceName { get; set; }
        /// <summary>
        /// Get/Set Customer Name
        /// </summary>
        [DataMember]
        public string CustomerName { get; set; }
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
        /// Get/Set IsRangeEnabled
        /// </summary>
        [DataMember]
        public bool IsRangeEnabled { get; set; }

        /// <summary>
        /// Get/Set StartRange
        /// </summary>
        [DataMember]
        public int StartRange { get; set; }

        /// <summary>
        /// Get/Set EndRange
        /// </summary>
        [DataMember]
        public int EndRange { get; set; }
        /// <summary>
        /// Get/Set Operator
        /// </summary>
        [DataMember]
        [DefaultValue(SnmpOperatorTypes.None)]
        public SnmpOperatorTypes OperatorValue { get; set; }
        /// <summary>
        /// Get/Set Description
        /// </summary>
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Get/Set SnmpCheckType
        /// </summary>
        [DataMember]
        [DefaultValue(SnmpCheckTypes.NONE)]
        public SnmpCheckTypes SnmpCheckTypeI3D { get; set; }
        /// <summary>
        /// Get/Set RegExExpression
        /// </summary>
        [DataMember]
        public string RegExExpression { get; set; }
        /// <summary>
        /// Get/Set ReturnDataType
        /// </summary>
        [DataMember]
        [DefaultValue(SnmpReturnDataTypes.None)]
        public SnmpReturnDataTypes ReturnDataTypeI3D { get; set; }
        /// <summary>
        /// Get/Set CalculatedFunction
        /// </summary>
        [DataMember]
        public string CalculatedFunction { get; set; }
        /// <summary>
        /// Get/Set Total Record
        /// </summary>
        [DataMember]
        public int TotalRecordCount { get; set; }

        /// <summary>
        /// Get/Set Snmp Mib Possible Return Types
        /// </summary>
        [DataMember]
        public IList<AssetManagementSnmpMibPossibleReturnType> SnmpMibPossibleReturnTypes { get; set; }

    }
}
