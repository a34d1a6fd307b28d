/*
 * Flattens one MIB provider entry and one of its OID details into a single row. The provider
 * fields come first, and the OID detail fields follow MibOidDetailI3D.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSnmpMibOverviewDTO:BaseDTO
    {
        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public string ProviderCode { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// IsActive and MibOidDetailIsActive are separate flags, so the provider entry and the OID
        /// detail can differ in active state.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public int MibOidDetailI3D { get; set; }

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
        public bool MibOidDetailIsActive { get; set; }

        [DataMember]
        public bool IsRangeEnabled { get; set; }

        /// <summary>
        /// The range bounds are plain ints and default to 0. Nothing here checks their order.
        /// </summary>
        [DataMember]
        public int StartRange { get; set; }

        [DataMember]
        public int EndRange { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        [DefaultValue(SnmpCheckTypes.Equal)]
        public SnmpCheckTypes SnmpCheckTypeI3D { get; set; }

        [DataMember]
        public string RegExExpression { get; set; }

        /// <summary>
        /// DefaultValue does not initialize these enums; a new instance holds each enum's zero
        /// value.
        /// </summary>
        [DataMember]
        [DefaultValue(SnmpReturnDataTypes.None)]
        public SnmpReturnDataTypes ReturnDataTypeI3D { get; set; }

        [DataMember]
        [DefaultValue(SnmpOperatorTypes.None)]
        public SnmpOperatorTypes OperatorI3D { get; set; }

        [DataMember]
        public string CalculatedFunction { get; set; }

        /// <summary>
        /// Both lists are null until assigned.
        /// </summary>
        [DataMember]
        public IList<AssetManagementSnmpMibPossibleReturnTypeDTO> SnmpMibPossibleReturnTypes { get; set; }

        [DataMember]
        public IList<AssetManagementSnmpMibCalculatedMappingDTO> SnmpMibCalculatedMappings { get; set; }
    }
}
