using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10409 : BaseScriptMethod
    {
        public override int ScriptNumber => 10409;

        public override System.Version ApplicationVersion => new(2, 0, 33, 1);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// This statement names the table that script 10404 lists a create statement for.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
		        "AddColumnIsDeletedToSurveyQuestionCategories"
	        };
    }
}
