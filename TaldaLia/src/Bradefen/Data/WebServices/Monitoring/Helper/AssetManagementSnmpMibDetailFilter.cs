/*
 * Filter for SNMP MIB detail queries by record and OID detail key, optional parent and check type,
 * provider and service names, active state, paging and sort column.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementSnmpMibDetailFilter
    {
        #region Properties

        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int MibOidDetailI3D { get; set; }

        /// <summary>
        /// ParentI3D and SnmpCheckTypeI3D are nullable, so each can be left unset, distinct from 0.
        /// </summary>
        [DataMember]
        public virtual int? ParentI3D { get; set; }

        [DataMember]
        public virtual int? SnmpCheckTypeI3D { get; set; }

        [DataMember]
        public virtual string ProviderName { get; set; }

        [DataMember]
        public virtual string ProviderCode { get; set; }

        [DataMember]
        public virtual string ServiceName { get; set; }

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
        /// Names the sort column as a string and pairs with SortDescending for the direction.
        /// </summary>
        [DataMember]
        public string SortOrderColumn { get; set; }

        #endregion
    }
}
