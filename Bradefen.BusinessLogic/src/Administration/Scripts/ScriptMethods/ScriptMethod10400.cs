using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10400 : BaseScriptMethod
    {
        public override int ScriptNumber => 10400;

        public override System.Version ApplicationVersion => new(2, 0, 32, 19);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// This is the only list overridden, so no views or triggers are added here.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "CreateTableSurveyFoldersIfNotExists"
            };
    }
}
