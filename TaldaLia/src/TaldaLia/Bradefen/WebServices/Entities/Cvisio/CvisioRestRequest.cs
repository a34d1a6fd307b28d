/*
 * Carries one check outcome for a device as a flat data contract, with device, check, customer and
 * site details, free-form custom fields and an optional execution time. It does not derive from
 * BaseDTO.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Cvisio
{
    [DataContract]
    public class CvisioRestRequest
    {
        #region Dto properties

        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public int DeviceId { get; set; }
        [DataMember]
        public string DeviceKind { get; set; }
        [DataMember]
        public int CheckId { get; set; }
        [DataMember]
        public string CheckName { get; set; }
        [DataMember]
        public int CheckType { get; set; }
        [DataMember]
        public int CheckResult { get; set; }
        [DataMember]
        public string ShortDescription { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int CustomerId { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        /// <summary>
        /// Nullable, so a request may name a customer without a site.
        /// </summary>
        [DataMember]
        public int? CustomerSiteId { get; set; }
        [DataMember]
        public string CustomerSiteName { get; set; }
        [DataMember]
        public Dictionary<string, string> CustomFields { get; set; }
        /// <summary>
        /// Nullable, so a missing execution time stays distinct from any real DateTime.
        /// </summary>
        [DataMember]
        public DateTime? ExecutedAt { get; set; }

        #endregion
    }
}
