namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10466 : BaseScriptMethod
    {
        public override int ScriptNumber => 10466;
        public override System.Version ApplicationVersion => new(2, 0, 34, 21);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The iterator lazily yields its single name only when the sequence is enumerated.
            yield return "AddStatusToRBChecklistVirtualObjects";
        }
    }
}
