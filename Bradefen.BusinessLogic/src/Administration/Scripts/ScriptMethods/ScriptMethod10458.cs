namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Step 10458 has one table script for version 2.0.34.18. The array has no trailing comma,
    /// which does not change the single-element result.
    /// </summary>
    class ScriptMethod10458 : BaseScriptMethod
    {
        public override int ScriptNumber => 10458;
        public override System.Version ApplicationVersion => new(2, 0, 34, 18);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            return new[]
            {
                "AddSendAtAndDocumentI3DToHelpdeskTimer"
            };
        }
    }
}
