using Bradefen.Data.WebServices.Monitoring;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to maintain the mibdetail information custom choosen by the customer
    /// </summary>
    public class AssetManagementSnmpMibOidDetail : BaseEntity
    {
        /// <summary>
        /// Get / Set Snmp Mib Identity
        /// </summary>
        [DataMember]
        public int SnmpMibI3D { get; set; }

        /// <summary>
        /// Get/Set Oid Value
        /// </summary>
        [DataMember]
        public string OidValue { get; set; }

        /// <summary>
        /// Get/Set Return Values
        /// </summary>
        [DataMember]
        public string ReturnValues { get; set; }

        /// <summary>
        /// Get/Set SuccessFormat
        /// </summary>
        [DataMember]
        public string SuccessFormat { get; set; }
        /// <summary>
        /// Get/Set WarningFormat
        /// </summary>
        [DataMember]
        public string WarningFormat { get; set; }
        /// <summary>
        /// Get/Set ErrorFormat
        /// </summary>
        [DataMember]
        public string ErrorFormat { get; set; }
        /// <summary>
        /// Get/Set OtherFormat
        /// </summary>
        [DataMember]
        public string OtherFormat { get; set; }

        /// <summary>
        /// Get/Set Created By
        /// </summary>
        [DataMember]
        public string CreatedBy { get; set; }
        /// <summary>
        /// Get/Set Created Date
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Get/Set Changed By
        /// </summary>
        [DataMember]
        public string ChangedBy { get; set; }
        /// <summary>
        /// Get/Set Changed On
        /// </summary>
        [DataMember]
        public DateTime? ChangedDate { get; set; }

        /// <summary>
        /// Get/Set IsActive
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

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
        /// Get/Set Snmp Mib Checks
        /// </summary>
        [DataMember]
        public IList<AssetManagementSnmpMibCheck> SnmpMibChecks { get; set; }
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
        /// Get/Set Snmp Mib Possible Return Types
        /// </summary>
        [DataMember]
        public IList<AssetManagementSnmpMibPossibleReturnType> SnmpMibPossibleReturnTypes { get; set; }

        /// <summary>
        /// Get/Set Snap Mib Calculated Mappings
        /// </summary>
        [DataMember]
        public IList<AssetManagementSnmpMibCalculatedMapping> SnmpMibCalculatedMappings { get; set; }
    }
}
