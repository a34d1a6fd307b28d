/*
 * Maps one column of an import file, by position, name and length, to a target column kind, within
 * the interface given by BookKeepingImportInterfaceI3D.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.BookKeeping
{
    [DataContract]
    public class BookKeepingImportInterfaceColumnDTO : BaseDTO
    {
        [DataMember]
        public int BookKeepingImportInterfaceI3D { get; set; }

        [DataMember]
        public int ColumnIndex { get; set; }

        [DataMember]
        public string FileColumnName { get; set; }

        [DataMember]
        public int FileColumnLength { get; set; }

        [DataMember]
        public OposImportBradefenColumnKind BradefenColumn { get; set; }
    }
}
