namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10464 : BaseScriptMethod
    {
        public override int ScriptNumber => 10464;
        public override System.Version ApplicationVersion => new(2, 0, 34, 21);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // Because an iterator produces it, each enumeration yields the single name again.
            yield return "AddColumnHasWorkstepsToTableRBChecklistWorkplans";
        }
    }
}
