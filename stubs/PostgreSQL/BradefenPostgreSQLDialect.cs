// Stand-in: PostgreSQL 15 in place of Microsoft SQL Server (README, "Stand-ins"): NHibernate's PostgreSQL dialect
// with the column type it lacks for the program's DateTimeOffset properties.
using System.Data;
using NHibernate.Dialect;

namespace Bradefen.DAO.PostgreSQL
{
    public class BradefenPostgreSQLDialect : PostgreSQL83Dialect
    {
        public BradefenPostgreSQLDialect()
        {
            RegisterColumnType(DbType.DateTimeOffset, "timestamptz");
        }
    }
}
