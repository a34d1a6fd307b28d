/*
 * Filter for OS feature queries, combining feature and device keys, an optional parent feature, a
 * name, paging and sort settings, and lists of customer, record and device keys.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementOSFeatureFilter
    {
        #region Properties

        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int FeatureID { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Nullable, so an unset parent stays distinct from a parent key of 0.
        /// </summary>
        [DataMember]
        public int? FeatureParentID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsPaging { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public bool SortDescending { get; set; }

        /// <summary>
        /// Unlike I3Ds and DeviceI3Ds, this list's element type is int?, so it may hold null
        /// entries.
        /// </summary>
        [DataMember]
        public IList<int?> CustomerI3Ds { get; set; }

        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        #endregion
    }
}
