namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10459 : BaseScriptMethod
    {
        public override int ScriptNumber => 10459;
        public override System.Version ApplicationVersion => new(2, 0, 34, 19);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The name is yielded lazily, so the iterator body runs only when the sequence is
            // enumerated.
            yield return "FixRechPosUrsprungNrForHelpdesks";
        }
    }
}
