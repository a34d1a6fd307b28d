namespace Bradefen.DAO.NamedQueries
{
    /// <summary>
    /// The names of the named queries, grouped by area; each value is looked up by its name among the named queries
    /// of the NHibernate configuration (see <see cref="NamedSqlQueries"/>).
    /// </summary>
    public static class NamedQueryEnums
    {
        public enum RMMAgent
        {
            CleanPatchInstallationHistory
        }

        public enum Monitoring
        {
            DeleteLinkedAssignments
        }
    }
}
