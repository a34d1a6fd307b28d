/*
 * Names one script, AddAdditionalNewColumnsToSupplierEdiConfigurationsTable, through GetScripts
 * instead of yielding SQL text through GetSqlQueries, so this class itself holds no SQL.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Version = System.Version;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	internal class ScriptMethod11019 : BaseScriptMethod
	{
		public override int ScriptNumber => 11019;

		public override Version ApplicationVersion => new Version(2, 0, 2102, 0);
		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
		public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

		/// <summary>
		/// The name is a plain string, so a misspelling is not caught at compile time.
		/// </summary>
		public override IEnumerable<string> GetScripts()
		{
			yield return "AddAdditionalNewColumnsToSupplierEdiConfigurationsTable";
		}
	}
}
