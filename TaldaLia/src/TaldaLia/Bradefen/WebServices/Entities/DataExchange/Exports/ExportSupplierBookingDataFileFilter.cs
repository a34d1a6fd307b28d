/*
 * Requests export of supplier booking data for a user. Settings, File and AlternativeFilePath are
 * marked Obsolete but are still serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class ExportSupplierBookingDataFileFilter
    {
        [DataMember]
        public AppUserDTO User { get; set; }

        /// <summary>
        /// Each booking's CommercialRoundCHSetting and each line's Owner are ignored by the data
        /// contract, so they arrive unset.
        /// </summary>
        [DataMember]
        public IList<BookKeepingExportSupplierBookingDataDTO> Data { get; set; }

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
