/*
 * Filter for SNMP MIB check queries by record, customer, device and OID keys, with name and
 * active-state fields, paging, a sort column and direction, and free search text.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementSnmpMibCheckFilter
    {
        #region Properties

        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int CustomerI3D { get; set; }

        [DataMember]
        public virtual int DeviceI3D { get; set; }

        [DataMember]
        public virtual int SnmpOidI3D { get; set; }

        [DataMember]
        public virtual string SystemName { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// Non-nullable, so a filter always carries either true or false here and has no unset
        /// state.
        /// </summary>
        [DataMember]
        public virtual bool IsActive { get; set; }

        [DataMember]
        public bool IsPaging { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public bool SortDescending { get; set; }

        /// <summary>
        /// Names the column to sort by as a string, while SortDescending sets the direction.
        /// </summary>
        [DataMember]
        public string SortOrderColumn { get; set; }

        [DataMember]
        public string SearchValue { get; set; }

        #endregion
    }
}
