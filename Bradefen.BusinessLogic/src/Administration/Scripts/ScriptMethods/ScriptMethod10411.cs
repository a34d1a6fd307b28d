using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10411 : BaseScriptMethod
    {
        public override int ScriptNumber => 10411;

        public override System.Version ApplicationVersion => new(2, 0, 33, 1);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Each column has its own statement name, and they are listed in the order shown.
        /// </summary>
        public override IEnumerable<string> GetScripts()
            => new string[]
            {
				"AddExecuteDaysBeforeColumnToTaskManagementRecurrenceTable",
				"AddExecuteAfterTimeColumnToTaskManagementRecurrenceTable"
			};
    }
}
