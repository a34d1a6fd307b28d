/*
 * Carries inventory information query criteria as a data contract: a paging switch with page
 * number and page size, a list of device ids, and two optional time bounds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    /// <summary>
    /// Filter to get inventory information.
    /// </summary>
    [DataContract]
    public class AssetManagementInventoryInformationFilter
    {
        [DataMember]
        public bool IsPaging
        {
            get; set;
        }

        [DataMember]
        public int Page
        {
            get; set;
        }

        [DataMember]
        public int EntriesPerPage
        {
            get; set;
        }

        [DataMember]
        public List<int> DeviceI3Ds
        {
            get; set;
        }

        /// <summary>
        /// Nullable, so a request can omit this bound; LastContactOlderThan below works the same
        /// way.
        /// </summary>
        [DataMember]
        public DateTime? CreatedNewerThan
        {
            get; set;
        }

        [DataMember]
        public DateTime? LastContactOlderThan
        {
            get; set;
        }

    }
}
