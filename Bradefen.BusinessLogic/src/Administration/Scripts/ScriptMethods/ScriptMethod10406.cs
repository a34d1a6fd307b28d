using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10406 : BaseScriptMethod
    {
        public override int ScriptNumber => 10406;

        public override System.Version ApplicationVersion => new(2, 0, 33, 1);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Script 10403 lists another statement that adds columns to the same survey properties
        /// table.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "AddColumnTemplateI3DToSurveyPropertiesTable"
            };
    }
}
