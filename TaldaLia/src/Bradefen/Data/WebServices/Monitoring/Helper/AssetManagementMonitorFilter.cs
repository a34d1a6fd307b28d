/*
 * Filter sent with monitor queries, made of single-record, device and customer keys, text match
 * fields, paging and sort direction, and lists for selecting several records or devices at once.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementMonitorFilter
    {
        #region Properties

        [DataMember] public int I3D { get; set; }

        [DataMember] public int DeviceI3D { get; set; }

        [DataMember] public int CustomerI3D { get; set; }

        [DataMember] public string ProductCodeID { get; set; }

        [DataMember] public string SerialNumberID { get; set; }

        [DataMember] public string InstanceName { get; set; }

        /// <summary>
        /// IsPaging is a separate switch, and Page and EntriesPerPage are plain ints with no bounds
        /// enforced here.
        /// </summary>
        [DataMember] public bool IsPaging { get; set; }

        [DataMember] public int Page { get; set; }

        [DataMember] public int EntriesPerPage { get; set; }

        [DataMember] public bool SortDescending { get; set; }

        [DataMember] public List<int> I3Ds { get; set; }

        [DataMember] public List<int> DeviceI3Ds { get; set; }

        #endregion Properties
    }
}
