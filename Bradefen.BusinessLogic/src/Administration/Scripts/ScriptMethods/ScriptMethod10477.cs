namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Step 10477 creates task-management tables at version 2.0.35.0. Step 10480 later adds a
    /// column to the action table created here.
    /// </summary>
    class ScriptMethod10477 : BaseScriptMethod
    {
        public override int ScriptNumber => 10477;
        public override System.Version ApplicationVersion => new(2, 0, 35, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateTaskManagementCheckListAndDevicesActionTables";
        }
    }
}
