using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10402 : BaseScriptMethod
    {
        public override int ScriptNumber => 10402;

        public override System.Version ApplicationVersion => new(2, 0, 33, 1);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Only GetScripts is overridden, so views and triggers keep their BaseScriptMethod
        /// definitions.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "CreateTableSurveyProcessPropertiesIfNotExists"
            };
    }
}
