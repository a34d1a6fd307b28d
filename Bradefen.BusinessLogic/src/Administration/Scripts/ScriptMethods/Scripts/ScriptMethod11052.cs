/*
 * Renames the EDIOrderResponseItems column OrderResponseHeadI3D to EDIOrderResponseHeadI3D, with
 * GetSqlQueries yielding a single sp_rename statement.
 */
using System.Collections.Generic;
// UPDATE SCRIPT

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	// Umbennnung der Spalte in EDIOrderResponseItems von OrderResponseHeadI3D in EDIOrderResponseHeadI3D
	internal class ScriptMethod11052 : BaseScriptMethod
	{
		public override int ScriptNumber => 11052;
		public override System.Version ApplicationVersion => new System.Version(2, 0, 2103, 0);
		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

		/// <summary>
		/// The EXISTS guard on the old column name runs the rename only while that column is
		/// present, so a second run skips it instead of failing inside sp_rename.
		/// </summary>
		private string _renameColumn = @"IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'OrderResponseHeadI3D' AND C.TABLE_NAME = 'EDIOrderResponseItems' AND C.TABLE_SCHEMA = 'dbo')
                                  EXEC sp_rename 'EDIOrderResponseItems.OrderResponseHeadI3D', 'EDIOrderResponseHeadI3D', 'COLUMN' ";

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return _renameColumn;
		}
	}
}
