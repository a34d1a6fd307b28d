namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Step 10457 lists cvw_Tickets again, the same view as step 10452, but under the later version
    /// 2.0.34.18. Step numbers stay unique even when view names repeat.
    /// </summary>
    class ScriptMethod10457 : BaseScriptMethod
    {
        public override int ScriptNumber => 10457;
        public override System.Version ApplicationVersion => new(2, 0, 34, 18);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetViews()
        {
            return new[]
            {
                "cvw_Tickets",
            };
        }
    }
}
