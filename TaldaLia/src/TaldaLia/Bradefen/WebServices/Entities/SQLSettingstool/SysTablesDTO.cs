/*
 * Describes one table for transfer: its name and schema as text, plus a row count and total space
 * as integers.
 */
using System.Data.Common;

namespace TaldaLia.Bradefen.WebServices.Entities.SQLSettingstool
{
    [System.Runtime.Serialization.DataContract()]
    public class SysTablesDTO
    {
        [System.Runtime.Serialization.DataMember()]
        public string Tablename { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string SchemaName { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public int Rows { get; set; }
        /// <summary>
        /// As an int this holds only whole megabytes, so any fraction must be dropped or rounded
        /// before assignment.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int TotalSpaceMB { get; set; }
    }
}
