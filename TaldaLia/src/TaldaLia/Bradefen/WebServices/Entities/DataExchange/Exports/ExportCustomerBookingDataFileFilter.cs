/*
 * Requests export of customer booking data for a user and a list of receipts. Configuration, File
 * and AlternativeFilePath are marked Obsolete but are still data members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration;
using Bradefen.Data.WebServices.DataExchange.Exports;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class ExportCustomerBookingDataFileFilter
    {
        [DataMember]
        public AppUserDTO User { get; set; }

        [DataMember]
        public IList<BookKeepingReceiptDTO> Receipts { get; set; }

        /// <summary>
        /// The Obsolete attribute only raises compiler warnings in code that uses this member; it
        /// is still serialized like any other data member.
        /// </summary>
        [DataMember]
        [Obsolete]
        public BookKeepingExportConfigurationDTO Configuration { get; set; }

        [DataMember]
        [Obsolete]
        public object File { get; set; }

        [DataMember]
        [Obsolete]
        public string AlternativeFilePath { get; set; }
    }
}
