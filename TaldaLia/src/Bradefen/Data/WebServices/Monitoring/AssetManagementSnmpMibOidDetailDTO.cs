/*
 * Describes one OID under an SNMP MIB: the OID string and return values, format strings per
 * outcome, audit fields, an optional range, and how its value is checked (check type, regex,
 * return data type, operator, calculated function). It also holds its OID, size-check and command
 * types. It nests lists of checks, possible return types, calculated mappings and further OID
 * details of its own type, so a whole tree goes out in one message.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSnmpMibOidDetailDTO : BaseDTO
    {
        [DataMember]
        public int SnmpMibI3D { get; set; }

        [DataMember]
        public string OidValue { get; set; }

        [DataMember]
        public string ReturnValues { get; set; }

        [DataMember]
        public string SuccessFormat { get; set; }

        [DataMember]
        public string WarningFormat { get; set; }

        [DataMember]
        public string ErrorFormat { get; set; }

        [DataMember]
        public string OtherFormat { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        /// <summary>
        /// CreatedDate reads DateTime.MinValue until set, while ChangedDate is null when unset.
        /// </summary>
        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public string ChangedBy { get; set; }

        [DataMember]
        public DateTime? ChangedDate { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public bool IsRangeEnabled { get; set; }

        [DataMember]
        public int StartRange { get; set; }

        [DataMember]
        public int EndRange { get; set; }

        /// <summary>
        /// The DefaultValue attributes here are metadata only, so each enum starts at its zero
        /// value whatever name the attribute gives.
        /// </summary>
        [DataMember]
        [DefaultValue(SnmpCheckTypes.Equal)]
        public SnmpCheckTypes SnmpCheckTypeI3D { get; set; }

        [DataMember]
        public string RegExExpression { get; set; }

        [DataMember]
        [DefaultValue(SnmpReturnDataTypes.None)]
        public SnmpReturnDataTypes ReturnDataTypeI3D { get; set; }

        [DataMember]
        [DefaultValue(SnmpOperatorTypes.None)]
        public SnmpOperatorTypes OperatorI3D { get; set; }

        [DataMember]
        public string CalculatedFunction { get; set; }

        [DataMember]
        public IList<AssetManagementSnmpMibCheckDTO> SnmpMibChecks { get; set; }

        /// <summary>
        /// A list of this same type, so instances can nest to any depth. Avoid reference cycles,
        /// because the plain DataContract attribute does not preserve object references during
        /// serialization.
        /// </summary>
        [DataMember]
        public IList<AssetManagementSnmpMibOidDetailDTO> ParallelSnmpMibOidDetails { get; set; }

        [DataMember]
        public SnmpOidTypes SnmpOidTypeName { get; set; }

        [DataMember]
        public SnmpSizeCheckType SnmpSizeCheckTypeName { get; set; }

        [DataMember]
        public SnmpCommandType SnmpCommandTypeName { get; set; }

        /// <summary>
        /// ProviderName, ProviderCode and ServiceName carry the same names as fields on
        /// AssetManagementSnmpMibDetailDTO. Copying the values across is left to whoever fills the
        /// object.
        /// </summary>
        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public string ProviderCode { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public IList<AssetManagementSnmpMibPossibleReturnTypeDTO> SnmpMibPossibleReturnTypes { get; set; }

        [DataMember]
        public IList<AssetManagementSnmpMibCalculatedMappingDTO> SnmpMibCalculatedMappings { get; set; }
    }
}
