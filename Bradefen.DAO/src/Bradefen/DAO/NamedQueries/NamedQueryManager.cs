using System;
using System.Collections.Generic;

namespace Bradefen.DAO.NamedQueries
{
    /// <summary>
    /// Finds the named query of an enum value among the named queries of the NHibernate configuration
    /// (named after the enum value). SQL queries are looked up first, then HQL queries.
    /// </summary>
    public class NamedQueryManager<T>
    {
        private readonly Enum _queryEnum;

        public NamedQueryManager(Enum queryEnum)
        {
            _queryEnum = queryEnum;
        }

        public NamedQuery GetNamedQuery()
        {
            string name = _queryEnum.ToString();
            var configuration = DAOFactory.Instance.Configuration
                ?? throw new InvalidOperationException("The database connection is not set up.");

            if (configuration.NamedSQLQueries.TryGetValue(name, out var sqlQuery))
            {
                return new NamedQuery { Query = sqlQuery.QueryString, QueryType = NamedQuery.QueryTypes.SQL };
            }
            if (configuration.NamedQueries.TryGetValue(name, out var hqlQuery))
            {
                return new NamedQuery { Query = hqlQuery.QueryString, QueryType = NamedQuery.QueryTypes.HQL };
            }
            throw new KeyNotFoundException($"Named query {_queryEnum.GetType().Name}.{name} for {typeof(T).Name} is not defined.");
        }
    }
}
