using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Bradefen.DAO.AdoNETDataAccess
{
    /// <summary>
    /// Adds parameters to a plain ADO.NET command.
    /// </summary>
    public static class DbCommandExtensions
    {
        public static IDbDataParameter AddParameter(this IDbCommand command, string name, object value, DbType? dbType = null)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            if (dbType.HasValue)
            {
                parameter.DbType = dbType.Value;
            }
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
            return parameter;
        }

        /// <summary>
        /// Expands the placeholder @name in the command text into @name0, @name1, ... (one parameter per value), for IN lists.
        /// An empty list becomes NULL, so that IN (NULL) matches no row.
        /// </summary>
        public static void AddParameterList(this IDbCommand command, string name, IEnumerable<object> values, DbType dbType)
        {
            var list = values.ToList();
            var names = new List<string>();
            for (int i = 0; i < list.Count; i++)
            {
                command.AddParameter(name + i, list[i], dbType);
                names.Add("@" + name + i);
            }
            string replacement = names.Count == 0 ? "NULL" : string.Join(", ", names);
            command.CommandText = System.Text.RegularExpressions.Regex.Replace(command.CommandText,
                "@" + name + @"\b", replacement.Replace("$", "$$"));
        }
    }
}
