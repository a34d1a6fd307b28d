/*
 * Flat serialized record of one job result on a device, naming the device, job, customer and site
 * alongside the result and its descriptions. Job type and result travel as plain ints, the site
 * and execution time are nullable, and CustomFields carries free-form string pairs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Woasi
{
    [DataContract]
    public class WoasiJobResultRestRequest
    {
        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public int DeviceId { get; set; }

        [DataMember]
        public string DeviceKind { get; set; }

        [DataMember]
        public int JobId { get; set; }

        [DataMember]
        public string JobName { get; set; }

        [DataMember]
        public int JobType { get; set; }

        /// <summary>
        /// A raw int, not an enum, so its values are interpreted outside this contract.
        /// </summary>
        [DataMember]
        public int JobResult { get; set; }

        [DataMember]
        public string ShortDescription { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int CustomerId { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public int? CustomerSiteId { get; set; }

        [DataMember]
        public string CustomerSiteName { get; set; }

        [DataMember]
        public Dictionary<string, string> CustomFields { get; set; }

        [DataMember]
        public DateTime? ExecutedAt { get; set; }
    }
}
