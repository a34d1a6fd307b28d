using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Step 10398 rebuilds cvw_AccountSearch again. This view was already created or altered in
    /// step 10388.
    /// </summary>
    class ScriptMethod10398 : BaseScriptMethod
    {
        public override int ScriptNumber => 10398;

        public override System.Version ApplicationVersion => new(2, 0, 32, 18);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.Script;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// This step contains only a view and no scripts.
        /// </summary>
        public override IEnumerable<string> GetViews()
            => new string[]
            {
				"cvw_AccountSearch"
			};
    }
}
