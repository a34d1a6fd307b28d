using System.Collections.Generic;
using NHibernate;
using NHibernate.Engine;
using NHibernate.Engine.Query.Sql;
using Configuration = NHibernate.Cfg.Configuration;

namespace Bradefen.DAO.NamedQueries
{
    /// <summary>
    /// The SQL text of the named queries of <see cref="NamedQueryEnums"/>, registered in the NHibernate configuration
    /// under the name of their enum value.
    /// </summary>
    public static class NamedSqlQueries
    {
        private static readonly Dictionary<string, string> Queries = new Dictionary<string, string>
        {
            // Deletes the patch installation history entries that ended (or, without an end, started) more than
            // the given number of days ago.
            [nameof(NamedQueryEnums.RMMAgent.CleanPatchInstallationHistory)] =
                "DELETE FROM PatchManagementDeployableJobInstallationHistory " +
                "WHERE COALESCE(InstallationEndTime, InstallationStartTime, DownloadEndTime, DownloadStartTime) < DATEADD(day, -?, GETDATE())",
        };

        public static void Apply(Configuration configuration)
        {
            foreach (var query in Queries)
            {
                configuration.NamedSQLQueries[query.Key] = new NamedSQLQueryDefinition(query.Value, new INativeSQLQueryReturn[0],
                    new List<string>(), false, null, -1, -1, FlushMode.Unspecified, null, false, null, new Dictionary<string, string>(), false);
            }
        }
    }
}
