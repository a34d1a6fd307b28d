namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10473 : BaseScriptMethod
    {
        public override int ScriptNumber => 10473;
        public override System.Version ApplicationVersion => new(2, 0, 34, 24);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // An iterator returning the single name from the third SQL script collection set on
            // ScriptCollection.
            yield return "PasswordManagerGuidelinesCreateExampleData";
        }
    }
}
