/*
 * Bundles one import interface with its column list so that both travel together in a single
 * object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.BookKeeping
{
    [DataContract]
    public class BookKeepingImportInterfaceWithColumnsDTO
    {
        [DataMember]
        public BookKeepingImportInterfaceDTO Interface { get; set; }

        [DataMember]
        public IList<BookKeepingImportInterfaceColumnDTO> Columns { get; set; }
    }
}
