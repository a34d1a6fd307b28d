using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10403 : BaseScriptMethod
    {
        public override int ScriptNumber => 10403;

        public override System.Version ApplicationVersion => new(2, 0, 33, 1);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// One statement name is returned, and no views or triggers are overridden.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "AddColumnsToSurveyPropertiesTable"
            };
    }
}
