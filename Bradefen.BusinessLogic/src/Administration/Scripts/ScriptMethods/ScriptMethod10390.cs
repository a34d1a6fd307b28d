using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10390 : BaseScriptMethod
    {
        public override int ScriptNumber => 10390;

        public override System.Version ApplicationVersion => new(2, 0, 32, 13);

        /// <summary>
        /// Unlike scripts 10389 and 10391 of the same version, this one is tagged
        /// ScriptMethodKind.Script instead of TableManipulation.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.Script;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
            => new string[]
            {
                "CreateIndexOnAccountActivitiesTable"
            };
    }
}
