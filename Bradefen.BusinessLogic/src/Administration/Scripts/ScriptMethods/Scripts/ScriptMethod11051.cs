/*
 * Adds a nullable integer Number column to dbo.hlpdsk_prioritaeten and to dbo.hlpdsk_status, with
 * GetSqlQueries yielding one guarded ALTER per table: priorities first, then status.
 */
using System.Collections.Generic;
// UPDATE SCRIPT

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	// Hinzufügen der ermöglichen von Zahleneigaben für Priorität und Status in Projektmanagement
	internal class ScriptMethod11051 : BaseScriptMethod
	{
		public override int ScriptNumber => 11051;
		public override System.Version ApplicationVersion => new System.Version(2, 0, 2103, 0);
		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

		/// <summary>
		/// Each statement checks INFORMATION_SCHEMA.COLUMNS first, so a rerun on a database that
		/// already has the column does nothing. The column is added as NULL, so existing rows need
		/// no value.
		/// </summary>
		private string _addNumberToPriority = @"
IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'hlpdsk_prioritaeten' AND C.TABLE_SCHEMA = 'dbo' AND C.COLUMN_NAME = 'Number')
BEGIN
	ALTER TABLE [dbo].[hlpdsk_prioritaeten]
	ADD [Number] INT NULL
END";

		private string _addNumberToStatus = @"IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'hlpdsk_status' AND C.TABLE_SCHEMA = 'dbo' AND C.COLUMN_NAME = 'Number')
BEGIN
	ALTER TABLE [dbo].[hlpdsk_status]
	ADD [Number] INT NULL
END ";

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return _addNumberToPriority;
			yield return _addNumberToStatus;
		}
	}
}
