namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10465 : BaseScriptMethod
    {
        public override int ScriptNumber => 10465;
        /// <summary>
        /// This is the same version as steps 10461, 10462, 10464 and 10466.
        /// </summary>
        public override System.Version ApplicationVersion => new(2, 0, 34, 21);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddColumnDurationMinutesToTableRBChecklistWorkplans";
        }
    }
}
