/*
 * Requests export of customer address data for a user, optionally narrowed by customer-to-branch
 * assignments. Settings, File and AlternativeFileName are marked Obsolete but are still data
 * members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration;
using TaldaLia.Bradefen.WebServices.Entities.Accounts;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class ExportCustomerDataFileFilter
    {
        [DataMember]
        public AppUserDTO User { get; set; }

        [DataMember]
        public IList<BookKeepingAddressDTO> Data { get; set; }

        [DataMember]
        [Obsolete]
        public BookKeepingExportConfigurationDTO Settings { get; set; }

        [DataMember]
        [Obsolete]
        public object File { get; set; }

        [DataMember]
        [Obsolete]
        public string AlternativeFileName { get; set; }

        /// <summary>
        /// Kept as its own list next to Data rather than merged into it.
        /// </summary>
        [DataMember]
        public IList<CustomerToBranchDTO> FilteredBranchData { get; set; }
    }
}
