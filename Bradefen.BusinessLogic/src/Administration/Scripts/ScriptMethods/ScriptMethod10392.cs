using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10392 : BaseScriptMethod
    {
        public override int ScriptNumber => 10392;

        public override System.Version ApplicationVersion => new(2, 0, 32, 13);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.Script;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Only the statement list is overridden; GetViews and GetTriggers keep their
        /// BaseScriptMethod definitions.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "AddForeignKeyOnPersonalAtSupportLevelTable"
            };
    }
}
