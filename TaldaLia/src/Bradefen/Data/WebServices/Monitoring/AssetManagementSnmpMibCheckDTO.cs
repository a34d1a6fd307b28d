/*
 * Describes one configured SNMP MIB check on a device: customer, device and OID ids, the community
 * string, format strings per outcome, an operator, an optional numeric range, interval settings, a
 * parent id and a dependent value. AssetManagementSnmpMibOidDetailDTO holds a list of these. Every
 * member is an auto-property, so the type enforces none of the rules its fields describe.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSnmpMibCheckDTO : BaseDTO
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
        public string DisplayName { get; set; }

        [DataMember]
        public string SnmpOidValue { get; set; }

        /// <summary>
        /// DefaultValue is only metadata and does not initialize the property. A new instance
        /// starts at the enum's zero value, and the serializer writes whatever value is set.
        /// </summary>
        [DataMember]
        [DefaultValue(SnmpOperatorTypes.None)]
        public SnmpOperatorTypes OperatorValue { get; set; }

        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        [DataMember]
        public int IntervalKind { get; set; }

        [DataMember]
        public int? IntervalValue { get; set; }

        /// <summary>
        /// StartRange and EndRange are plain ints, and nothing here checks that StartRange does not
        /// exceed EndRange.
        /// </summary>
        [DataMember]
        public bool IsRangeEnabled { get; set; }

        [DataMember]
        public int StartRange { get; set; }

        [DataMember]
        public int EndRange { get; set; }

        [DataMember]
        public string ProviderName { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// CommandType and ResultType are raw ints; no enum is applied to them here.
        /// </summary>
        [DataMember]
        public int CommandType { get; set; }

        [DataMember]
        public string DependentOidValue { get; set; }

        [DataMember]
        public bool IsParallelRecordsExists { get; set; }

        /// <summary>
        /// Nullable, so a check with no parent sends null instead of 0.
        /// </summary>
        [DataMember]
        public int? ParentI3D { get; set; }

        [DataMember]
        public string PreCondition { get; set; }

        [DataMember]
        public int ResultType { get; set; }

        [DataMember]
        public string ActualFormat { get; set; }
    }
}
