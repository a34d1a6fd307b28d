namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10460 : BaseScriptMethod
    {
        public override int ScriptNumber => 10460;
        public override System.Version ApplicationVersion => new(2, 0, 34, 19);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // An iterator with one yield, so every enumeration of the sequence produces exactly
            // one name.
            yield return "FixRechPosHelpdeskI3D";
        }
    }
}
