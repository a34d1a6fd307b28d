namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10452 : BaseScriptMethod
    {
        public override int ScriptNumber => 10452;
        public override System.Version ApplicationVersion => new(2, 0, 34, 12);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Overrides GetViews rather than GetScripts; step 10457 returns this same view name again
        /// under a later version.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            return new[]
            {
                "cvw_Tickets",
            };
        }
    }
}
