using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10404 : BaseScriptMethod
    {
        public override int ScriptNumber => 10404;

        public override System.Version ApplicationVersion => new(2, 0, 33, 1);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Script 10409 lists a further statement on SurveyQuestionCategories.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "CreateTableSurveyQuestionCategories"
            };
    }
}
