/*
 * Maps one column of an open-items import file, matched by index, name or length, to an internal
 * column kind; BookKeepingImportInterfaceI3D links it to its interface.
 */
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.OposImports;

namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Settings.OposImports
{
    public class BookKeepingImportInterfaceColumn : BaseEntity, IBookKeepingImportInterfaceColumn
    {
        public virtual int BookKeepingImportInterfaceI3D { get; set; }

        public virtual int ColumnIndex { get; set; }

        public virtual string FileColumnName { get; set; }

        public virtual int FileColumnLength { get; set; }

        public virtual OposImportBradefenColumnKind BradefenColumn { get; set; }
    }
}
