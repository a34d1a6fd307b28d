namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10462 : BaseScriptMethod
    {
        public override int ScriptNumber => 10462;
        public override System.Version ApplicationVersion => new(2, 0, 34, 21);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // Array order puts the name beginning RemoveColumnNotice before the one beginning
            // AddColumnNotice; swapping them swaps the order in which they are enumerated.
            return new[]
            {
                "RemoveColumnNoticeToRBChecklistWorkplans",
                "AddColumnNoticeToRBChecklistWorksteps",
            };
        }
    }
}
