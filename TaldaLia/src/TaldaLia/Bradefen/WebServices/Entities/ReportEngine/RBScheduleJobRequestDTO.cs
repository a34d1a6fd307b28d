/*
 * Wraps a schedule job filter with paging input for one request. IsPaging is a separate flag, and
 * nothing here ties it to whether PageFilter is set.
 */
using Bradefen.Common;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine
{
    [DataContract]
    public class RBScheduleJobRequestDTO
    {
        [DataMember]
        public RBScheduleJobFilter Filter
        {
            get;
            set;
        }

        [DataMember]
        public PagingFilter PageFilter
        {
            get;
            set;
        }

        [DataMember]
        public bool IsPaging
        {
            get;
            set;
        }
    }
}
