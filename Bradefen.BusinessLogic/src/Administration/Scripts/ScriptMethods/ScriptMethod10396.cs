using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10396 : BaseScriptMethod
    {
        public override int ScriptNumber => 10396;

        public override System.Version ApplicationVersion => new(2, 0, 32, 18);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Each column change is its own named statement, so the list has one entry per column.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "MakeImportFileNameNullableImportHistory",
                "MakeImportFileDataNullableImportHistory",
                "AddChangedByI3DToImportHistory",
                "AddChangedDateToImportHistory",
                "AddChangedVersionToImportHistory"
            };
    }
}
