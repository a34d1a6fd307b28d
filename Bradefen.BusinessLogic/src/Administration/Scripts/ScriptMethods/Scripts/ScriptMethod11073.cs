/*
 * Adds a nullable int column DepartmentI3D to TaskManagementActionCustomerMailRecipient when no
 * column of that name exists yet, so running the script again changes nothing.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	internal class ScriptMethod11073 : BaseScriptMethod
	{
		public override int ScriptNumber => 11073;

		public override Version ApplicationVersion => new Version(2, 0, 2105, 0);

		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return _alterColumn;
		}
		/// <summary>
		/// The check matches the table name in every schema, so a same-named table in another
		/// schema that already has the column also skips the ALTER. Existing rows receive NULL.
		/// </summary>
		private string _alterColumn = @"
        IF NOT EXISTS
        (
            SELECT *
            FROM INFORMATION_SCHEMA.COLUMNS C
            WHERE C.TABLE_NAME = 'TaskManagementActionCustomerMailRecipient' AND C.COLUMN_NAME = 'DepartmentI3D'
        )
        BEGIN

        ALTER TABLE TaskManagementActionCustomerMailRecipient
        ADD DepartmentI3D int Null

        END";
	}
}
