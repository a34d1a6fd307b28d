/*
 * Carries the criteria for a supplier bookkeeping export: the requesting user, a transferred flag,
 * a creation-date range and the export configuration.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class BookKeepingExportSupplierFilter
    {
        [DataMember]
        public AppUserDTO User { get; set; }

        [DataMember]
        public bool Transferred { get; set; }

        /// <summary>
        /// Both bounds are non-nullable, so an unset value arrives as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime CreatedDateFrom { get; set; }

        [DataMember]
        public DateTime CreatedDateTo { get; set; }

        [DataMember]
        public BookKeepingExportConfigurationDTO Settings { get; set; }
    }
}
