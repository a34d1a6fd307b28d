using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Step 10401 adds an export SEPA mandate reference column to the bookkeeping export settings
    /// table.
    /// </summary>
    class ScriptMethod10401 : BaseScriptMethod
    {
        public override int ScriptNumber => 10401;

        public override System.Version ApplicationVersion => new(2, 0, 32, 19);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// The script name is resolved in collection 3 under ScriptNumber.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "AddExportSepaMandateReferenceColumnToBookKeepingExportSettings"
            };
    }
}
