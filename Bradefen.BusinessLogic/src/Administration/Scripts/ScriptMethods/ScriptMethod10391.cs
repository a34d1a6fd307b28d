using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10391 : BaseScriptMethod
    {
        public override int ScriptNumber => 10391;

        public override System.Version ApplicationVersion => new(2, 0, 32, 13);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// GetScripts is the only list this class overrides, so views and triggers stay as
        /// BaseScriptMethod defines them.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "CreateForeignerKeyBookKeepingAccounts"
            };
    }
}
