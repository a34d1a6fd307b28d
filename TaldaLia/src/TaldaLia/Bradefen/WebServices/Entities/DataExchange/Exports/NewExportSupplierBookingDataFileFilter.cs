/*
 * Requests a new supplier booking export file for a user and a list of booking receipts. Settings,
 * File and AlternativeFilePath are marked obsolete but keep DataMember, so they stay in the
 * serialized contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration;
using Bradefen.Data.WebServices.DataExchange.Exports;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class NewExportSupplierBookingDataFileFilter
    {
        [DataMember]
        public AppUserDTO User { get; set; }

        [DataMember]
        public IList<BookKeepingReceiptDTO> Data { get; set; }

        [DataMember]
        [Obsolete]
        public BookKeepingExportConfigurationDTO Settings { get; set; }

        [DataMember]
        [Obsolete]
        public object File { get; set; }

        [DataMember]
        [Obsolete]
        public string AlternativeFilePath { get; set; }
    }
}
