namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10467 : BaseScriptMethod
    {
        public override int ScriptNumber => 10467;
        public override System.Version ApplicationVersion => new(2, 0, 34, 22);
        /// <summary>
        /// Here the kind is SystemData; the other members follow the same pattern as the table
        /// manipulation steps.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateDefaultHelpdeskToCustomerAssetTimesFromTicketText";
        }
    }
}
