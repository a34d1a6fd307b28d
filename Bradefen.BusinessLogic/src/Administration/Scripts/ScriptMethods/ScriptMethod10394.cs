using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10394 : BaseScriptMethod
    {
        public override int ScriptNumber => 10394;

        public override System.Version ApplicationVersion => new(2, 0, 32, 13);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.Script;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

		/// <summary>
		/// A single statement name, listed separately from the view below.
		/// </summary>
		public override IEnumerable<string> GetScripts()
			=> new string[]
            {
				"AddIndexesForHelpdesk"
            };

		/// <summary>
		/// The one view, cvw_Tickets, is returned from GetViews rather than GetScripts because it
		/// is a view and not a statement.
		/// </summary>
		public override IEnumerable<string> GetViews()
            => new string[]
            {
				"cvw_Tickets"
            };
	}
}
