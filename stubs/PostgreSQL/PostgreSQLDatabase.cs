// Stand-in: PostgreSQL 15 in place of Microsoft SQL Server, for machines that have no SQL Server (README, "Stand-ins").
// Picked by the environment variable BRADEFEN_DATABASETYPE=PostgreSQL; the program's own SQL Server path is unchanged.
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using FluentNHibernate.Cfg.Db;
using Npgsql;

namespace Bradefen.DAO.PostgreSQL
{
    /// <summary>
    /// Opens the server, database, user and password of a SQL Server connection string on PostgreSQL through Npgsql,
    /// and gives the NHibernate settings for it.
    /// </summary>
    public static class PostgreSQLDatabase
    {
        static PostgreSQLDatabase()
        {
            // The program writes local and UTC DateTime values alike into SQL Server's datetime columns.
            System.AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
        }

        public static bool IsSelected =>
            string.Equals(System.Environment.GetEnvironmentVariable("BRADEFEN_DATABASETYPE"), "PostgreSQL", System.StringComparison.OrdinalIgnoreCase);

        public static string ToNpgsqlConnectionString(SqlConnectionStringBuilder sqlServer)
        {
            return new NpgsqlConnectionStringBuilder
            {
                Host = sqlServer.DataSource,
                Database = sqlServer.InitialCatalog,
                Username = sqlServer.UserID,
                Password = sqlServer.Password,
                ApplicationName = sqlServer.ApplicationName
            }.ConnectionString;
        }

        /// <summary>
        /// Opens the database once to check it and returns the configuration of the program's mappings on it.
        /// </summary>
        public static async Task<NHibernate.Cfg.Configuration> OpenAsync(SqlConnectionStringBuilder sqlServer)
        {
            string connectionString = ToNpgsqlConnectionString(sqlServer);
            using (var connection = new NpgsqlConnection(connectionString))
            {
                await connection.OpenAsync();
            }
            var configuration = DAOFactory.BuildConfiguration(Configurer(connectionString));
            QuoteKeywords(configuration);
            return configuration;
        }

        /// <summary>
        /// Quotes the keyword columns (e.g. Limit) of every mapping: NHibernate's auto-quote reaches only the columns of a
        /// table's first mapping, and some tables have two (Kunden: Customer and Kunden).
        /// </summary>
        public static void QuoteKeywords(NHibernate.Cfg.Configuration configuration)
        {
            var keywords = new BradefenPostgreSQLDialect().Keywords;
            foreach (var column in configuration.ClassMappings.SelectMany(c => c.PropertyClosureIterator)
                         .SelectMany(p => p.ColumnIterator).OfType<NHibernate.Mapping.Column>())
            {
                column.IsQuoted |= keywords.Contains(column.Name);
            }
        }

        /// <summary>
        /// PostgreSQL with the dialect of this stand-in; table and column names that are keywords (e.g. Limit) are quoted.
        /// </summary>
        public static IPersistenceConfigurer Configurer(string connectionString)
        {
            return PostgreSQLConfiguration.PostgreSQL83
                .Dialect<BradefenPostgreSQLDialect>()
                .ConnectionString(connectionString)
                .Raw(NHibernate.Cfg.Environment.Hbm2ddlKeyWords, "auto-quote");
        }
    }
}
