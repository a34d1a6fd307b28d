/*
 * Yields one batch, built by ScriptHelpers.AddColumnIfNotExists, for a bit column
 * UseSettingsFromCompanyGroupForReceipts on Accounts, passing false and the default text "0".
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11182 : BaseScriptMethod
    {
		public override int ScriptNumber => 11182;

		public override Version ApplicationVersion => new(2, 00, 2112, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
		{
			// This call names only the table, without the schema argument taken by the overload in
			// script 11183.
			yield return ScriptHelpers.AddColumnIfNotExists("Accounts", "UseSettingsFromCompanyGroupForReceipts", "bit", false, "0");
		}
	}
}
