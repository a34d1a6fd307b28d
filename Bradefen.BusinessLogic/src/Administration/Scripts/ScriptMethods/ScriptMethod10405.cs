using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10405 : BaseScriptMethod
    {
        public override int ScriptNumber => 10405;

        public override System.Version ApplicationVersion => new(2, 0, 33, 1);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Only the statement list is overridden; views and triggers come from BaseScriptMethod.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "CreateTableSurveyStepInstructions"
            };
    }
}
