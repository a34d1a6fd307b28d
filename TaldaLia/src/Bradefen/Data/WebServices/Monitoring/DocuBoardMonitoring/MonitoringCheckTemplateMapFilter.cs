/*
 * Filter for check-to-template maps that selects by a single record, a template, a check or a list
 * of record identifiers, with paging and sort options.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    [DataContract]
    public partial class MonitoringCheckTemplateMapFilter
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int TemplateI3D { get; set; }

        [DataMember]
        public virtual int CheckI3D { get; set; }

        /// <summary>
        /// Null when not sent; the single I3D member is separate, and both can be filled at once.
        /// </summary>
        [DataMember]
        public virtual IList<int> I3Ds { get; set; }

        [DataMember]
        public bool IsPaging { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public bool SortDescending { get; set; }
    }
}
