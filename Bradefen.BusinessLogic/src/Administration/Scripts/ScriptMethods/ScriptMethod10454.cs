namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10454 : BaseScriptMethod
    {
        public override int ScriptNumber => 10454;
        public override System.Version ApplicationVersion => new(2, 0, 34, 14);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// As an iterator method it produces the name lazily, and each enumeration starts the
        /// iterator afresh.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "ContractListItems";
        }
    }
}
