namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10478 : BaseScriptMethod
    {
        public override int ScriptNumber => 10478;
        public override System.Version ApplicationVersion => new(2, 0, 35, 0);
        /// <summary>
        /// Kind Script, unlike the TableManipulation or SystemData kinds used by all the other
        /// steps here.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.Script;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "FixQuantityProcessedInInvoices";
        }
    }
}
