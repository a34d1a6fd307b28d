/*
 * Filter for SNMP MIB OID detail queries by record and MIB key, OID value, result type and active
 * state, with paging, sort column and direction, and search text.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementSnmpMibOidDetailFilter
    {
        #region Properties

        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int SnmpMibI3D { get; set; }

        [DataMember]
        public virtual string OidValue { get; set; }

        /// <summary>
        /// ResultType is a plain int here rather than an enum, so any integer value passes through.
        /// </summary>
        [DataMember]
        public virtual int ResultType { get; set; }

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

        [DataMember]
        public string SortOrderColumn { get; set; }

        [DataMember]
        public string SearchValue { get; set; }

        #endregion
    }
}
