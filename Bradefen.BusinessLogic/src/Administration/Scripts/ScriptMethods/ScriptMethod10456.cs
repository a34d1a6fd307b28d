namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10456 : BaseScriptMethod, IBeforeLoginScriptMethod
    {
        public override int ScriptNumber => 10456;
        public override System.Version ApplicationVersion => new(2, 0, 34, 14);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Each call allocates a new single-element array that holds the one script name for this
        /// step.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            return new[]
            {
                "AddColumnDeviceClickCounterImportedTable"
            };
        }
    }
}
