/*
 * Holds a user's bookkeeping export preferences: an optional export date range, an optional
 * financial-year start, a default country and a collective account.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.MasterData;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class BookKeepingExportUserSettingsDTO
    {
        [DataMember]
        public DateTime? ExportDateFrom { get; set; }

        [DataMember]
        public DateTime? ExportDateTo { get; set; }

        [DataMember]
        public DateTime? StartFinancialYear { get; set; }

        [DataMember]
        public CountryDTO DefaultCountry { get; set; }

        /// <summary>
        /// Stored as a string, like CollectiveAccount on the supplier booking data.
        /// </summary>
        [DataMember]
        public string AbacusCollectiveAccount { get; set; }
    }
}
