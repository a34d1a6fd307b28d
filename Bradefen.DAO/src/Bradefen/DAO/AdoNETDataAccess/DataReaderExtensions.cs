/*
 * Each helper reads reader[column] once and compares the value with DBNull.Value before converting
 * it.
 */
using System;
using System.Data;

namespace Bradefen.DAO.AdoNETDataAccess
{
    /// <summary>
    /// Reads a column of the current row by name; a database NULL gives the default.
    /// </summary>
    public static class DataReaderExtensions
    {
        public static string AsString(this IDataReader reader, string column, string defaultValue = null)
        {
            object value = reader[column];
            return value == DBNull.Value ? defaultValue : Convert.ToString(value);
        }

        public static int? AsInteger(this IDataReader reader, string column)
        {
            object value = reader[column];
            // Convert.ToInt32 rounds other numeric types to the nearest even integer, so 2.5 reads
            // as 2, and it throws OverflowException above int.MaxValue.
            return value == DBNull.Value ? null : Convert.ToInt32(value);
        }

        /// <summary>
        /// The caller must supply the fallback; no default is assumed.
        /// </summary>
        public static decimal AsDecimal(this IDataReader reader, string column, decimal defaultValue)
        {
            object value = reader[column];
            return value == DBNull.Value ? defaultValue : Convert.ToDecimal(value);
        }
    }
}
