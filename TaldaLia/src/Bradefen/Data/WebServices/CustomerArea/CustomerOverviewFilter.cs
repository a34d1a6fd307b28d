/*
 * Carries the query for a customer overview. It can select by a list of I3D values or a single
 * one, by customer name and by status, and filter on system crawler installation. It also holds
 * paging and sorting options. The class holds no logic, so the code that reads it decides which
 * fields apply.
 */
namespace Bradefen.Data.WebServices.CustomerArea
{
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Runtime.Serialization;

    [DataContract]
    public class CustomerOverviewFilter
    {
        /// <summary>
        /// The list is not initialized here, so it stays null unless assigned, while the single I3D
        /// int defaults to 0.
        /// </summary>
        [DataMember]
        public List<int> I3Ds { get; set; }
        [DataMember]
        public int I3D { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public virtual bool IsSystemCralwerInstalled { get; set; }
        /// <summary>
        /// Sits next to IsSystemCralwerInstalled as a separate bool, and nothing in this class
        /// links the two values.
        /// </summary>
        [DataMember]
        public bool IgnoreSystemCrawlerInstalledFilter { get; set; }
        [DataMember]
        public int Status { get; set; }
        /// <summary>
        /// IsPaging, Page and EntriesPerPage are independent plain values, and nothing here checks
        /// their range.
        /// </summary>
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
    }
}
