// Stand-in: PostgreSQL 15 in place of Microsoft SQL Server (README, "Stand-ins"): NHibernate's PostgreSQL dialect
// with the column types it lacks for the program's DateTimeOffset properties and for its unbounded texts (Length(int.MaxValue),
// SQL Server's nvarchar(max)), which NHibernate's dialect (its text type stops below int.MaxValue) made varchar(255).
using System.Data;
using NHibernate.Dialect;

namespace Bradefen.DAO.PostgreSQL
{
    public class BradefenPostgreSQLDialect : PostgreSQL83Dialect
    {
        public BradefenPostgreSQLDialect()
        {
            RegisterColumnType(DbType.DateTimeOffset, "timestamptz");
            RegisterColumnType(DbType.String, int.MaxValue, "text");
            RegisterColumnType(DbType.AnsiString, int.MaxValue, "text");
        }
    }
}
