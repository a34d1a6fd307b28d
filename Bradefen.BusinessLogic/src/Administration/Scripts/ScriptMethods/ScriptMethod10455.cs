namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Only the added interface differs from steps such as 10454; the overridden members follow the
    /// same pattern as theirs.
    /// </summary>
    class ScriptMethod10455 : BaseScriptMethod, IBeforeLoginScriptMethod
    {
        public override int ScriptNumber => 10455;
        public override System.Version ApplicationVersion => new(2, 0, 34, 14);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            return new[]
            {
                "AddColumnBradefenNetDefaultProfileTooSichbenuTable",
            };
        }
    }
}
