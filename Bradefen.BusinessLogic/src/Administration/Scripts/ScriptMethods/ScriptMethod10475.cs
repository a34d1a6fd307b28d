namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10475 : BaseScriptMethod
    {
        public override int ScriptNumber => 10475;
        public override System.Version ApplicationVersion => new(2, 0, 34, 25);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            return new[]
            {
                "UpdatePasswordManagerCustomerCategories"
            };
        }
    }
}
