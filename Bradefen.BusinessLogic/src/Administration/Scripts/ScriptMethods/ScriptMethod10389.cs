using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10389 : BaseScriptMethod
    {
        public override int ScriptNumber => 10389;

        public override System.Version ApplicationVersion => new(2, 0, 32, 13);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Only the statement list is overridden, so the views and triggers come from the
        /// BaseScriptMethod definitions.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "UpdateReportGroupsAndParametersForCampaigns"
            };
    }
}
