using Bradefen.Data.WebServices.Monitoring;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the Snmp Mib is selected in Nable Assets
    /// </summary>
    public class AssetManagementSnmpMibOverview : BaseEntity
    {

        /// <summary>
        /// Get/Set Provider Name
        /// </summary>
        [DataMember]
        public string ProviderName { get; set; }

        /// <summary>
        /// Get/Set Provider Code
        /// </summary>
        [DataMember]
        public string ProviderCode { get; set; }

        /// <summary>
        /// Get/Set Service Name
        /// </summary>
        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// Get/Set IsActive
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Get/Set Snmp Mib Detail MibOidDetailI3D
        /// </summary>
        [DataMember]
        public int MibOidDetailI3D { get; set; }

        /// <summary>
        /// Get/Set Snmp Mib Detail Oid
        /// </summary>
        [DataMember]
        public string OidValue { get; set; }

        /// <summary>
        /// Get/Set Snmp Mib Detail ReturnValues
        /// </summary>
        [DataMember]
        public string ReturnValues { get; set; }

        /// <summary>
        /// Get/Set Snmp Mib Detail SuccessFormat
        /// </summary>
        [DataMember]
        public string SuccessFormat { get; set; }
        /// <summary>
        /// Get/Set Snmp Mib Detail WarningFormat
        /// </summary>
        [DataMember]
        public string WarningFormat { get; set; }
        /// <summary>
        /// Get/Set Snmp Mib Detail ErrorFormat
        /// </summary>
        [DataMember]
        public string ErrorFormat { get; set; }
        /// <summary>
        /// Get/Set Snmp Mib Detail OtherFormat
        /// </summary>
        [DataMember]
        public string OtherFormat { get; set; }

        /// <summary>
        /// Get/Set Snmp Mib Detail IsActive
        /// </summary>
        [DataMember]
        public bool MibOidDetailIsActive { get; set; }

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
        /// Get/Set OperatorType
        /// </summary>
        [DataMember]
        [DefaultValue(SnmpOperatorTypes.None)]
        public SnmpOperatorTypes OperatorI3D { get; set; }
        /// <summary>
        /// Get/Set CalculatedFunction
        /// </summary>
        [DataMember]
        public string CalculatedFunction { get; set; }
        /// <summary>
        /// Get/Set Snmp Mib Possible Return Types
        /// </summary>
        [DataMember]
        public IList<AssetManagementSnmpMibPossibleReturnType> SnmpMibPossibleReturnTypes { get; set; }

        /// <summary>
        /// Get/Set Snap Mib Calculated Mappings
        /// </summary>
        [DataMember]
        public IList<AssetManagementSnmpMibCalculatedMapping> SnmpMibCalculatedMappings { get; set; }

        /// <summary>
        /// Get/Set Total Record
        /// </summary>
        [DataMember]
        public int TotalRecordCount { get; set; }
    }
}
