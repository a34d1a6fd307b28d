/*
 * Flattens one SNMP MIB check together with values that the check DTO refers to only by id or
 * lacks. These are customer, device and provider names, the OID's check type, regex, return data
 * type, operator and calculated function, and the list of possible return values.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSnmpMibCheckOverviewDTO:BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int SnmpOidI3D { get; set; }

        [DataMember]
        public string SystemName { get; set; }

        [DataMember]
        public string CommunityString { get; set; }

        [DataMember]
        public string SuccessFormat { get; set; }

        [DataMember]
        public string WarningFormat { get; set; }

        [DataMember]
        public string ErrorFormat { get; set; }

        [DataMember]
        public string OtherFormat { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public string OidValue { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public string ProviderCode { get; set; }

        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string SnmpOidValue { get; set; }

        /// <summary>
        /// The range bounds are plain ints with no ordering check. They default to 0 when unset.
        /// </summary>
        [DataMember]
        public bool IsRangeEnabled { get; set; }

        [DataMember]
        public int StartRange { get; set; }

        [DataMember]
        public int EndRange { get; set; }

        /// <summary>
        /// OperatorValue and OperatorI3D share an enum type and attribute but are separate members,
        /// so setting one leaves the other unchanged.
        /// </summary>
        [DataMember]
        [DefaultValue(SnmpOperatorTypes.None)]
        public SnmpOperatorTypes OperatorValue { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// DefaultValue does not assign the property. A new instance holds the enum's zero value,
        /// which equals Equal only if Equal is defined as zero.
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

        /// <summary>
        /// Null unless assigned. A null list and an empty list stay distinct after serialization.
        /// </summary>
        [DataMember]
        public IList<AssetManagementSnmpMibPossibleReturnTypeDTO> SnmpMibPossibleReturnTypes { get; set; }
    }
}
