using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Step 10395 creates the ImportHistory table.
    /// </summary>
    class ScriptMethod10395 : BaseScriptMethod
    {
        public override int ScriptNumber => 10395;

        public override System.Version ApplicationVersion => new(2, 0, 32, 17);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Later step 10396 alters this table, so this step must exist before that step.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "CreateNewTableImportHistory"
            };
    }
}
