/*
 * Describes one column of a user-defined export file. It holds the column position and header
 * name, the source column as an int, a fixed value, the value format, an alignment flag, and a
 * fixed length with a fill character. ExportInterfaceI3D groups the columns of one interface.
 */
using Bradefen.Interfaces.DataExchange.BookKeeping.Settings.Export;

namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Export
{
    public class BookKeepingExportCustomInterfaceColumn : BaseEntity
    {
        public virtual int ExportInterfaceI3D { get; set; }

        public virtual int ColumnKind { get; set; }

        public virtual int ColumnIndex { get; set; }

        public virtual string FileColumnName { get; set; }

        public virtual int BradefenColumn { get; set; }

        public virtual string ColumnValue { get; set; }

        public virtual ExportValueFormatKind ColumnValueFormat { get; set; }

        public virtual bool ColumnAlignment { get; set; }

        public virtual int FileColumnLength { get; set; }

        public virtual string FileColumnFillUpChar { get; set; }
    }
}
