namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10461 : BaseScriptMethod
    {
        public override int ScriptNumber => 10461;
        public override System.Version ApplicationVersion => new(2, 0, 34, 21);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The names come back in array order: the first ends in PasswordManagerLogs and the
            // other two end in RBChecklistWorkplans.
            return new[]
            {
                "AddColumnCommentToPasswordManagerLogs",
                "AddColumnCustomerI3DToRBChecklistWorkplans",
                "AddColumnNoticeToRBChecklistWorkplans",
            };
        }
    }
}
