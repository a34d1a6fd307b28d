using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO.NamedQueries;
using Bradefen.Interfaces.BL;
using NHibernate;
using ISession = NHibernate.ISession;
using NHibernate.Transform;

namespace Bradefen.DAO
{
    /// <summary>
    /// Runs plain SQL on the connection of the NHibernate session; every command takes part in the session's open transaction.
    /// </summary>
    public class RawSqlAccess : BaseDAO
    {
        internal RawSqlAccess(ISession session) : base(session)
        {
        }

        /// <summary>
        /// Runs an SQL query with :name parameters and maps its columns by alias onto the properties of <typeparamref name="T"/>.
        /// </summary>
        [Obsolete("Maps by alias through NHibernate; prefer GetRawSqlResultReader.")]
        public async Task<IList<T>> ExecuteQuery<T>(string sql, IList<NamedQueryParameter> parameters = null)
        {
            var query = Session.CreateSQLQuery(sql);
            foreach (var parameter in parameters ?? Enumerable.Empty<NamedQueryParameter>())
            {
                if (parameter.IsParamList)
                    query.SetParameterList(parameter.ParameterName, ((System.Collections.IEnumerable)parameter.Value).Cast<object>(), parameter.Type);
                else
                    query.SetParameter(parameter.ParameterName, parameter.Value, parameter.Type);
            }
            query.SetResultTransformer(Transformers.AliasToBean<T>());
            return await query.ListAsync<T>();
        }

        /// <summary>
        /// Runs the command and returns the first column of the first row (default when there is no row or it is NULL).
        /// </summary>
        public Result<T> ExecuteScalarTransactionSave<T>(string sql, Action<IDbCommand> fillCommand = null)
        {
            try
            {
                using var command = CreateCommand(sql);
                fillCommand?.Invoke(command);
                return Result<T>.AsSuccess(ConvertScalar<T>(command.ExecuteScalar()));
            }
            catch (Exception e)
            {
                return Result<T>.FromException(e);
            }
        }

        public async Task<Result<T>> ExecuteScalar<T>(string sql, Action<DbCommand> fillCommand = null)
        {
            try
            {
                using var command = CreateCommand(sql);
                fillCommand?.Invoke(command);
                return Result<T>.AsSuccess(ConvertScalar<T>(await command.ExecuteScalarAsync()));
            }
            catch (Exception e)
            {
                return Result<T>.FromException(e);
            }
        }

        /// <summary>
        /// Runs the command; the result holds the number of rows affected.
        /// </summary>
        public async Task<Result<int>> ExecuteNonQuery(string sql, Action<DbCommand> fillCommand = null)
        {
            try
            {
                using var command = CreateCommand(sql);
                fillCommand?.Invoke(command);
                return Result<int>.AsSuccess(await command.ExecuteNonQueryAsync());
            }
            catch (Exception e)
            {
                return Result<int>.FromException(e);
            }
        }

        /// <summary>
        /// Runs the query and hands its open reader to <paramref name="readResult"/>; the reader is closed afterwards.
        /// </summary>
        public async Task GetRawSqlResultReader(string sql, Func<DbDataReader, Task> readResult, Action<DbCommand> fillCommand = null)
        {
            using var command = CreateCommand(sql);
            fillCommand?.Invoke(command);
            using var reader = await command.ExecuteReaderAsync();
            await readResult(reader);
        }

        private DbCommand CreateCommand(string sql)
        {
            var command = Session.Connection.CreateCommand();
            Session.GetCurrentTransaction()?.Enlist(command);
            command.CommandText = sql;
            command.CommandType = CommandType.Text;
            return command;
        }

        private static T ConvertScalar<T>(object value)
        {
            if (value == null || value == DBNull.Value)
                return default;
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(value, target);
        }
    }
}
