using System.Data.SqlClient;
using System.Threading.Tasks;
using Bradefen.DAO.DAOConnections;
using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using NLog;
using ILogger = NLog.ILogger;
using Configuration = NHibernate.Cfg.Configuration;

namespace Bradefen.DAO
{
    /// <summary>
    /// Holds the database connection of the server and the NHibernate session factory built from the FluentNHibernate mappings
    /// of this assembly, for Microsoft SQL Server (or the PostgreSQL stand-in, see <see cref="PostgreSQL.PostgreSQLDatabase"/>).
    /// <see cref="DAOSession"/> opens its sessions here.
    /// </summary>
    public class DAOFactory
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        public static DAOFactory Instance { get; } = new DAOFactory();

        private DAOFactory()
        {
        }

        /// <summary>
        /// The connection string in use (with the application name set), or null before <see cref="SetConnectionAsync"/>.
        /// </summary>
        public string UsedConnectionString { get; private set; }

        public Configuration Configuration { get; private set; }

        public ISessionFactory SessionFactory { get; private set; }

        /// <summary>
        /// Connects to the database of <paramref name="connection"/> (the connection is opened once to check it)
        /// and builds the session factory on it. Throws when the database can't be reached.
        /// </summary>
        public async Task SetConnectionAsync(IDAOConnection connection, string appName)
        {
            var builder = new SqlConnectionStringBuilder(await connection.GetConnectionString())
            {
                ApplicationName = appName
            };
            string connectionString = builder.ConnectionString;

            Configuration configuration;
            if (PostgreSQL.PostgreSQLDatabase.IsSelected)
            {
                configuration = await PostgreSQL.PostgreSQLDatabase.OpenAsync(builder);
            }
            else
            {
                using (var sqlConnection = new SqlConnection(connectionString))
                {
                    await sqlConnection.OpenAsync();
                }
                configuration = BuildConfiguration(MsSqlConfiguration.MsSql2012.ConnectionString(connectionString));
            }
            var sessionFactory = configuration.BuildSessionFactory();

            SessionFactory?.Dispose();
            Configuration = configuration;
            SessionFactory = sessionFactory;
            UsedConnectionString = connectionString;
            _logger.Info("Session factory built for " + connection.GetConnectionInfo() + ".");
        }

        /// <summary>
        /// The NHibernate configuration of every FluentNHibernate mapping in this assembly on the given database.
        /// </summary>
        public static Configuration BuildConfiguration(IPersistenceConfigurer database)
        {
            return Fluently.Configure()
                .Database(database)
                .Mappings(m => m.FluentMappings.AddFromAssembly(typeof(DAOFactory).Assembly)
                    .Conventions.Add<Conventions.LazyOnlyWhenProxyableConvention>())
                .ExposeConfiguration(UserTypes.TruncatedStringType.ApplyLengths)
                .ExposeConfiguration(NamedQueries.NamedSqlQueries.Apply)
                .ExposeConfiguration(c => c.SetProperty(NHibernate.Cfg.Environment.QueryLinqProvider, typeof(OptionalCriteriaQueryProvider).AssemblyQualifiedName))
                .BuildConfiguration();
        }
    }
}
