using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10393 : BaseScriptMethod
    {
        public override int ScriptNumber => 10393;

        public override System.Version ApplicationVersion => new(2, 0, 32, 13);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.Script;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Views and triggers are not overridden, so this script contributes just this one
        /// statement name.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "AddIndexToCampaignAndMailing"
            };
    }
}
