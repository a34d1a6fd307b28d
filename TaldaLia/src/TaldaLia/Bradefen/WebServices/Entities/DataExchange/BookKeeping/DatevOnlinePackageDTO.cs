/*
 * Packs a ledger XML string, a document XML string and a file name into one export package.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.BookKeeping
{
    [DataContract]
    public class DatevOnlinePackageDTO
    {
        [DataMember]
        public string LedgerXML { get; set; }

        [DataMember]
        public string DocumentXML { get; set; }

        [DataMember]
        public string FileName { get; set; }
    }
}
