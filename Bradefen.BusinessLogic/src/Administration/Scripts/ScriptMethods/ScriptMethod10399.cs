using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Step 10399 is a Script-kind step that rebuilds the cvw_BookKeepingReceipts view from script
    /// collection 3.
    /// </summary>
    class ScriptMethod10399 : BaseScriptMethod
    {
        public override int ScriptNumber => 10399;

        public override System.Version ApplicationVersion => new(2, 0, 32, 19);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.Script;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// This step has one view and no table changes.
        /// </summary>
        public override IEnumerable<string> GetViews()
            => new string[]
            {
				"cvw_BookKeepingReceipts"
			};
    }
}
