/*
 * Request for service connector data filtered by record, device, customer and log type, carrying
 * device and customer names, paging and sort direction.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    public class ServiceConnectorRequestDTO
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int DeviceI3D { get; set; }

        [DataMember]
        public virtual string DeviceName { get; set; }

        [DataMember]
        public virtual int CustomerI3D { get; set; }

        [DataMember]
        public virtual string CustomerName { get; set; }

        /// <summary>
        /// LogType is a free string rather than an enum, so any value passes through to the
        /// receiver.
        /// </summary>
        [DataMember]
        public virtual string LogType { get; set; }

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
