/*
 * Starts an import for a user with booking lines, an import type and a file. Data holds the same
 * BookKeepingImportDataDTO lines that a preview result returns.
 */
using Bradefen.Data.WebServices.Administration;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.DataImport
{
    [DataContract]
    public class BookKeepingStartImportFilter
    {
        [DataMember]
        public AppUserDTO User { get; set; }

        [DataMember]
        public IList<BookKeepingImportDataDTO> Data { get; set; }

        [DataMember]
        public BookKeepingImportTypes Type { get; set; }

        [DataMember]
        public string File { get; set; }
    }
}
