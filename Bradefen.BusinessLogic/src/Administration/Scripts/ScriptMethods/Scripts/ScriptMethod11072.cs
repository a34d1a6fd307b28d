/*
 * Adds a nullable integer column WebFormI3D to MailingDaten unless that column already exists, so
 * the script can run more than once.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	internal class ScriptMethod11072 : BaseScriptMethod
	{
		public override int ScriptNumber => 11072;

		public override Version ApplicationVersion => new Version(2, 0, 2105, 0);

		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return _alterTable;
		}
		/// <summary>
		/// The check is limited to schema dbo, while the ALTER names the table without a schema and
		/// so resolves it through the executing user's default schema. Existing rows get NULL in
		/// the new column.
		/// </summary>
		private string _alterTable = @"
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'WebFormI3D' AND C.TABLE_NAME = 'MailingDaten' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE MailingDaten
	ADD WebFormI3D INT NULL
END
        ";
	}
}
