/*
 * Gives data access for entity type T on top of the NHibernate session held by BaseDAO. It covers
 * entity persistence, raw ADO.NET SQL returned as DataTable, DataSet, reader or int scalar,
 * Criteria queries, and named queries picked by an enum through NamedQueryManager<T>. Every
 * named-query method that returns a list, and both update methods, go through GetIQuery. GetIQuery
 * puts ":name:" placeholders into the query text, builds an SQL or HQL IQuery, binds the remaining
 * parameters, can cap the row count, and maps rows onto T. The session is the only shared state,
 * and the flush and clear flags decide when pending changes reach the database.
 */
using System.Collections.Generic;
using Bradefen.DAO.NamedQueries;
using NHibernate;
using ISession = NHibernate.ISession;
using NHibernate.Transform;
using System;
using System.Data;
using System.Linq.Expressions;
using Bradefen.DAO.UserTypes;
using NHibernate.Criterion;
using System.Linq;
using System.Threading.Tasks;

namespace Bradefen.DAO
{
    public class GenericStoredProcedureDAO<T> : BaseDAO
    {
        /// <summary>
        /// Internal, so instances can only be created inside this assembly; all members work on the
        /// session handed to the base class.
        /// </summary>
        internal GenericStoredProcedureDAO(ISession session) : base(session)
        {

        }

        #region Persistence
        /// <summary>
        /// Returns the same instance it was given rather than the identifier from Session.Save;
        /// nothing is flushed here.
        /// </summary>
        public T Save(T entity)
        {
            base.Session.Save(entity);
            return entity;
        }

        public void Evict(object entity)
        {
            Session.Evict(entity);
        }

        /// <summary>
        /// Flush runs before Clear so pending changes are written first; clearing first would
        /// discard them and detach the entity without persisting it.
        /// </summary>
        public T SaveOrUpdate(T entity, bool FlushChanges = true, bool clearSession=false)
        {
            Session.SaveOrUpdate(entity);
            if (FlushChanges)
            {
                base.Session.Flush();
            }
            if(clearSession)
            {
                Session.Clear();
            }
            return entity;
        }

        public void Delete(T entity, bool FlushChanges = true)
        {
            base.Session.Delete(entity);
            if (FlushChanges)
            {
                base.Session.Flush();
            }
        }
        #endregion

        #region SQL Export into datatable

        /// <summary>
        /// Columns are added by name only, so they get DataTable's default string type and every
        /// value is stored in that form; DBNull stays DBNull.
        /// </summary>
        public DataTable GetRawSqlResult(String sqlStatement)
        {
            DataTable Table = new DataTable();
            IDbCommand cmd = Session.Connection.CreateCommand();
            cmd.CommandText = sqlStatement;
            using (IDataReader dr = cmd.ExecuteReader())
            {
                for (int i = 0; i < dr.FieldCount; i++)
                {
                    Table.Columns.Add(dr.GetName(i));
                }

                while (dr.Read())
                {
                    DataRow row = Table.NewRow();
                    for (int i = 0; i < Table.Columns.Count; i++)
                    {
                        row[i] = dr[i];
                    }

                    Table.Rows.Add(row);
                }
                dr.Close();
            }
            return Table;
        }

        /// <summary>
        /// Unlike the overload above, DataTable.Load keeps the provider's column types; each
        /// SqlParameter object is added to this command, and a null array throws at the foreach.
        /// </summary>
        public DataTable GetRawSqlResult(String statement, System.Data.SqlClient.SqlParameter[] parameters)
        {
            IDbCommand cmd = Session.Connection.CreateCommand();
            cmd.CommandText = statement;
            foreach (var item in parameters)
            {
                cmd.Parameters.Add(item);
            }
            IDataReader reader = cmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(reader);
            
            return dt;
        }

        /// <summary>
        /// A non-null list switches the command to StoredProcedure, even when the list is empty, so
        /// sqlStatement must then be a procedure name.
        /// </summary>
        public DataSet GetRawSqlResultDataSet(string sqlStatement, IList<NamedQueryParameter> namedQueryParameters = null)
        {
            DataSet dataSet = new DataSet();
            IDbCommand cmd = Session.Connection.CreateCommand();
            cmd.CommandText = sqlStatement;
            if (namedQueryParameters != null)
            {
                cmd.CommandType = CommandType.StoredProcedure;
                foreach (var item in namedQueryParameters)
                {
                    // Direct-replace values are cast to string and spliced into the text, e.g.
                    // ":year:" becomes 2024 for a value "2024"; a non-string value throws
                    // InvalidCastException.
                    if (item.DirectReplace)
                        cmd.CommandText = cmd.CommandText.Replace(string.Format(":{0}:", item.ParameterName), (string)item.Value);
                    else
                        cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(item.ParameterName, item.Value));

                }
            }
            using (IDataReader dataReader = cmd.ExecuteReader())
            {
                // One DataTable is built per result set, including an empty first one; a procedure
                // with two SELECTs yields Tables[0] and Tables[1].
                do
                {
                    DataTable dataTable = new DataTable();

                    for (int i = 0; i < dataReader.FieldCount; i++)
                    {
                        dataTable.Columns.Add(dataReader.GetName(i));
                    }

                while (dataReader.Read())
                {
                    DataRow row = dataTable.NewRow();

                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        row[i] = dataReader[i];
                    }
                    dataTable.Rows.Add(row);
                }
                    dataSet.Tables.Add(dataTable);
                }
                while (dataReader.NextResult());
                dataReader.Close();
            }
            return dataSet;
        }
        #endregion

        #region SQL Handling

        /// <summary>
        /// Executes a query and returns a int value of the first column of the resultset 
        /// </summary>
        /// <param name="sqlText">A Query executed by the SqlServer ADO.Net connection of the used NHibernate Session</param>
        /// <returns></returns>
        public int ExecuteSqlScalarWithIntResult(string sqlText)
        {
            // The using block disposes the command once the scalar has been read.
            using (var command = Session.Connection.CreateCommand())
            {
                // Enlist the command in the active transaction, if any
                if (Session.GetCurrentTransaction()?.IsActive ?? false)
                {
                    // Enlisting is needed because SqlClient rejects a command without a
                    // transaction while its connection has a pending local transaction.
                    Session.GetCurrentTransaction().Enlist(command);
                }
                command.CommandText = sqlText;
                command.CommandType = CommandType.Text;
                var result = command.ExecuteScalar();
                // Null means no rows and DBNull means a NULL first column; both are reported as 0.
                if (result == null || result == DBNull.Value)
                {
                    return 0;
                }

                //returns the value of the first column
                return (int)result;
            }
        }

        /// <summary>
        /// Checks Sysobjects for a user table ('u') of that name; both branches select from I3D,
        /// and if that yields no row the scalar is null, which becomes 0 and so false.
        /// </summary>
        public bool ExistsTable(string tableName)
        {
            var query = new System.Text.StringBuilder();
            query.AppendLine("IF EXISTS (SELECT name");
            query.AppendLine("FROM Sysobjects");
            query.AppendLine("WHERE xtype = 'u'");
            query.AppendLine("AND name = '{0}')");
            query.AppendLine("SELECT 1 AS 'Table'");
            query.AppendLine("FROM I3D");
            query.AppendLine("ELSE");
            query.AppendLine("SELECT 0 AS 'Table'");
            query.AppendLine("FROM I3D");

            // replace the wildcard {0} with the tableName:
            query.Replace("{0}", tableName?.Replace("'", "''"));

            // Apostrophes are doubled before insertion, so O'Brien becomes O''Brien inside the
            // string literal.
            return ExecuteSqlScalarWithIntResult(query.ToString()) == 1;
        }

        /// <summary>
        /// The name is bracket-quoted, e.g. "dbo.tblNodes" becomes "[dbo].[tblNodes]", and the
        /// COUNT(*) result comes back through the int scalar path.
        /// </summary>
        public int GetRecordCountFromTable(string tableName)
        {
            var query = new System.Text.StringBuilder();
            query.AppendLine("SELECT COUNT(*)");
            query.AppendLine("FROM {0}");

            query.Replace("{0}", QuoteIdentifier(tableName));

            return ExecuteSqlScalarWithIntResult(query.ToString());
        }

        public DataTable GetTblSqlResult(string sqlStatement)
        {
            // The session connection must really be a SqlConnection, otherwise the cast throws
            // InvalidCastException.
            var sqlSDa = new System.Data.SqlClient.SqlDataAdapter(sqlStatement, (System.Data.SqlClient.SqlConnection)(object)Session.Connection);
            DataTable tblResult = new DataTable();
            sqlSDa.Fill(tblResult);

            return tblResult;
        }

        /// <summary>
        /// The reader is returned open, so the caller owns it and must dispose it; the connection
        /// stays busy until then.
        /// </summary>
        public IDataReader GetRawSqlResultReader(string sqlStatement)
        {
            IDbCommand cmd = Session.Connection.CreateCommand();
            cmd.CommandText = sqlStatement;
            IDataReader dr = cmd.ExecuteReader();
            return dr;
        }
        #endregion

        #region Criteria API
        public T GetById(object id)
        {
            // Session.Get returns null when no row has that id.
            return base.Session.Get<T>(id);
        }


        public void Refresh(T entity)
        {
            base.Session.Refresh(entity);
        }
        /// <summary>
        /// Criteria.Add joins the conditions with AND, and an empty list returns every row mapped
        /// for T.
        /// </summary>
        public IList<T> GetCriteriaResult(List<ICriterion> expressions)
        {
            ICriteria criteria = base.Session.CreateCriteria(typeof(T));
            foreach (var expression in expressions)
            {
                criteria.Add(expression);
            }

            return criteria.List<T>();
        }
        public IList<T> GetCriteriaResult(List<String> Alias, List<ICriterion> expressions)
        {
            ICriteria criteria = base.Session.CreateCriteria(typeof(T));
            // Each association path becomes an alias with its own name, so "Customer" can be used
            // in criteria as "Customer.Name".
            Alias.ForEach(x => criteria.CreateAlias(x, x));
            foreach (var expression in expressions)
            {
                criteria.Add(expression);
            }

            return criteria.List<T>();
        }
        /// <summary>
        /// Combines list with And and
        /// </summary>
        /// <param name="predicates"></param>
        /// <returns></returns>
        private Expression<Func<T, bool>> CombineExpressions(IList<Expression<Func<T, bool>>> predicates)
        {
            //Basically it does: (X and X) and X
            // based on http://stackoverflow.com/a/12223800
            Expression<Func<T, bool>> combinedExpression = o => true;
            // The fold starts from an always-true predicate, so an empty list gives a predicate
            // that accepts every T; the others are added with And in list order.
            foreach (var predicate in predicates)
            {
                combinedExpression = combinedExpression.And(predicate);
            }
            return combinedExpression;
        }
        #endregion

        #region generic validation
        /// <summary>
        /// Checks wheather a record in the table exists, which has the specified table number (NOT the primary key value)
        /// Don't use for numbers which are not unique (because for multiple records returns always true)
        /// Example: HasRecord("tblNodes", "nodesCustomerNumber", 3456)
        /// </summary>
        /// <param name="table">tablename </param>
        /// <param name="field">fieldname of the attribute for what should be checked</param>
        /// <param name="number">number which value should be checked</param>
        /// <returns>true = number is already in use, false = record not found with that number</returns>
        public bool HasRecord(string table, string field, int number)
        {
            // Table and field are bracket-quoted and the int is appended as digits; a null result,
            // meaning no row, gives false.
            var cnt = (Session.CreateSQLQuery("SELECT " + "I3D FROM " + QuoteIdentifier(table) + " WHERE " + QuoteIdentifier(field) + " = " + number)).UniqueResult();
            return (cnt != null);
        }

        /// <summary>
        /// Splits on dots, trims each part, strips one outer bracket pair and doubles any ']'
        /// before wrapping again; "[dbo].tbl]x" becomes "[dbo].[tbl]]x]", and a null name throws
        /// NullReferenceException.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            var parts = name.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                var part = parts[i].Trim();
                if (part.Length >= 2 && part.StartsWith("[") && part.EndsWith("]"))
                {
                    part = part.Substring(1, part.Length - 2);
                }
                parts[i] = "[" + part.Replace("]", "]]") + "]";
            }
            return string.Join(".", parts);
        }
        #endregion

        #region new approach using named queries! cooler.
        #region get
        /// <summary>
        /// Wraps the single parameter in a list and passes it to the list overload.
        /// </summary>
        public IList<T> GetNamedQuery(Enum QueryEnum, NamedQueryParameter namedQueryParameter)
        {
            var namedQueryParameters = new List<NamedQueryParameter>();
            namedQueryParameters.Add(namedQueryParameter);
            return GetNamedQuery(QueryEnum, namedQueryParameters);
        }
        public IList<T> GetNamedQuery(Enum QueryEnum)
        {
            // The cast to IList picks the list overload; a bare null would be ambiguous with the
            // single-parameter overload.
            return GetNamedQuery(QueryEnum, (IList<NamedQueryParameter>)null);
        }

        public IList<T> GetNamedQuery(Enum QueryEnum, IList<NamedQueryParameter> namedQueryParameters)
        {
            return GetNamedQuery(QueryEnum, namedQueryParameters, null);
        }

        /// <summary>
        /// All list-returning overloads end here; topCount becomes SetMaxResults in GetIQuery.
        /// </summary>
        public IList<T> GetNamedQuery(Enum QueryEnum, IList<NamedQueryParameter> namedQueryParameters, Int32? topCount)
        {
            var query = GetIQuery(QueryEnum, namedQueryParameters, topCount);
            return query.List<T>();
        }

        public DataSet GetNamedQueryDataSet(Enum queryEnum, IList<NamedQueryParameter> namedQueryParameters)
        {
            var namedQueryManager = new NamedQueryManager<T>(queryEnum);
            NamedQuery namedQuery = namedQueryManager.GetNamedQuery();

            // Only SQL named queries are supported; the parameters go to GetRawSqlResultDataSet,
            // so a non-null list runs the text as a stored procedure.
            if (namedQuery.QueryType != NamedQuery.QueryTypes.SQL)
                throw new NotImplementedException("Querytype " + namedQuery.QueryType + " not implemented!");
            DataSet result = GetRawSqlResultDataSet(namedQuery.Query, namedQueryParameters);
            return result;
        }
        #endregion
        #region update
        /// <summary>
        /// Executes the Update Query manager query
        /// </summary>
        /// <param name="QueryEnum"></param>
        /// <param name="namedQueryParameters"></param>
        /// <returns>Number of rows affected</returns>
        public int ExecuteUpdateQuery(Enum QueryEnum, IList<NamedQueryParameter> namedQueryParameters)
        {
            if (namedQueryParameters != null)
            {
                foreach (var namedQueryParameter in namedQueryParameters)
                {
                    // Only the first parameter marked as a list is split into batches, and the
                    // method returns from inside that branch.
                    if (namedQueryParameter.IsParamList)
                    {
                        int affectedRows = 0;

                        // The value must be an object[], otherwise this cast throws
                        // InvalidCastException.
                        object[] paramList = (object[])namedQueryParameter.Value;

                        // Batches of 1000 values: 2500 values give three updates covering 0-999,
                        // 1000-1999 and 2000-2499, and their affected-row counts are added up.
                        for (int take = 0; take < paramList.Count(); take = take + 1000)
                        {
                            // Each batch gets every other parameter unchanged plus a new list
                            // parameter holding only that batch's slice.
                            List<NamedQueryParameter> cloned = new List<NamedQueryParameter>();
                            foreach (var item in namedQueryParameters)
                            {
                                if (item != namedQueryParameter)
                                    cloned.Add(item);
                            }

                            object[] takeData = paramList.Skip(take).Take(1000).ToArray();
                            cloned.Add(new NamedQueryParameter(namedQueryParameter.ParameterName, takeData, namedQueryParameter.Type, namedQueryParameter.IsParamList));

                            var qry = GetIQuery(QueryEnum, cloned);
                            affectedRows += qry.ExecuteUpdate();

                        }
                        return affectedRows;
                    }
                }
            }

            // Without a list parameter, the query runs once with all parameters bound as given.
            IQuery query = GetIQuery(QueryEnum, namedQueryParameters);
            return query.ExecuteUpdate();
        }

        /// <summary>
        /// Executes the named update query with the value as its one positional parameter.
        /// </summary>
        /// <returns>Number of rows affected</returns>
        public Task<int> ExecuteUpdateQuery(Enum QueryEnum, int parameter)
        {
            // No parameters are passed to GetIQuery, so no text replacement happens; the value
            // binds to positional parameter 0 and the update runs asynchronously.
            IQuery query = GetIQuery(QueryEnum);
            query.SetParameter(0, parameter);
            return query.ExecuteUpdateAsync();
        }
        #endregion
        /// <summary>
        /// Setzt die Parameter für die Query und führt die Abfrage aus
        /// und gibt das Object zurück
        /// </summary>
        /// <param name="queryEnum"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public T ExecuteNamedQuery(Enum queryEnum, IEnumerable<NamedQueryParameter> parameters)
        {
            //Daten holen
            var namedQueryManager = new NamedQueryManager<T>(queryEnum);
            // Built the same way as in GetIQuery, but with no result transformer and no row cap,
            // so the raw result must already convert to T.
            NamedQuery namedQuery = namedQueryManager.GetNamedQuery();

            IQuery query = null;

            if (parameters!=null && parameters.Any())
            {
                foreach (var parameter in parameters.Where(f => f.DirectReplace))
                {
                    // Replacement has to happen before the query object is created, because the
                    // text is fixed once CreateSQLQuery or CreateQuery is called.
                    namedQuery.Query = namedQuery.Query.Replace(string.Format(":{0}:", parameter.ParameterName), (string)parameter.Value);
                }
            }

            if (namedQuery.QueryType == NamedQuery.QueryTypes.SQL)
                query = Session.CreateSQLQuery(namedQuery.Query);
            else if (namedQuery.QueryType == NamedQuery.QueryTypes.HQL)
                query = Session.CreateQuery(namedQuery.Query);
            else
                throw new NotImplementedException("Querytype " + namedQuery.QueryType + " not implemented!");

            if (parameters!=null && parameters.Any())
            {
                foreach (var parameter in parameters.Where(f => !f.DirectReplace))
                {
                    if (parameter.IsParamList)
                        query.SetParameterList(parameter.ParameterName, parameter.Value as object[]);
                    else
                        query.SetParameter(parameter.ParameterName, parameter.Value, parameter.Type);
                }
            }

            // UniqueResult returns default(T) when there are no rows and throws when there is more
            // than one.
            return query.UniqueResult<T>();
        }
        #endregion

        /// <summary>
        /// Order matters: placeholders are substituted into the text first, then the IQuery is
        /// created from the final text, then named parameters are bound, then the cap and
        /// transformer are applied.
        /// </summary>
        private IQuery GetIQuery(Enum QueryEnum, IList<NamedQueryParameter> namedQueryParameters=null, Int32? topCount = null)
        {
            //Daten holen
            var namedQueryManager = new NamedQueryManager<T>(QueryEnum);
            NamedQuery namedQuery = namedQueryManager.GetNamedQuery();

            IQuery query = null;

            // Direkt ersetzung
            if (namedQueryParameters!=null && namedQueryParameters.Any())
            {
                foreach (var namedQueryParameter in namedQueryParameters.Where(f => f.DirectReplace))
                {
                    // Direct-replace values must be strings; for example, a parameter "table" with
                    // value "tblNodes" turns ":table:" into tblNodes.
                    namedQuery.Query = namedQuery.Query.Replace(string.Format(":{0}:", namedQueryParameter.ParameterName), (string)namedQueryParameter.Value);
                }
            }

            if (namedQuery.QueryType == NamedQuery.QueryTypes.SQL)
                query = Session.CreateSQLQuery(namedQuery.Query);
            else if (namedQuery.QueryType == NamedQuery.QueryTypes.HQL)
                query = Session.CreateQuery(namedQuery.Query);
            else
                throw new NotImplementedException("Querytype " + namedQuery.QueryType + " not implemented!");

            if (namedQueryParameters != null && namedQueryParameters.Any())
            {
                foreach (var namedQueryParameter in namedQueryParameters.Where(f => !f.DirectReplace))
                {
                    if (namedQueryParameter.IsParamList)
                        query.SetParameterList(namedQueryParameter.ParameterName, namedQueryParameter.Value as object[]);
                    else
                        query.SetParameter(namedQueryParameter.ParameterName, namedQueryParameter.Value,namedQueryParameter.Type);
                }
            }
            if (topCount.HasValue)
            {
                query.SetMaxResults(topCount.Value);
            }
            //Wandelt das Result in einen Strongly Typed Array um
            query.SetResultTransformer(new AliasToBeanResultTransformer(typeof(T)));

            return query;
        }

        /// <summary>
        /// Because obj is typed object, only unboxing or reference conversion applies;
        /// Cast&lt;int&gt;(5L) throws InvalidCastException instead of converting.
        /// </summary>
        public static V Cast<V>(object obj)
        {
            return (V)(obj);
        }

        public void CreateSQLQuery(string query)
        {
            // The statement runs immediately as an update, and the affected-row count is thrown
            // away.
            Session.CreateSQLQuery(query).ExecuteUpdate();
        }
    }
}
