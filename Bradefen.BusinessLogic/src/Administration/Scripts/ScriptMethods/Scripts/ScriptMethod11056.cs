/*
 * Adds two nullable INT columns, ParentHelpdeskI3D and ProjectHelpdeskI3D, to dbo.hlpdsk_requests,
 * with GetSqlQueries yielding one guarded ALTER per column in that order.
 */
using System;
using System.Collections.Generic;

// UPDATE SCRIPT

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	// add ParentHelpdeskI3D and ProjectHelpdeskI3D to hlpdsk_requests
	internal class ScriptMethod11056 : BaseScriptMethod
	{
		public override int ScriptNumber => 11056;
		public override System.Version ApplicationVersion => new System.Version(2, 0, 2103, 0);
		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

		/// <summary>
		/// The guard matches on table and column name in any schema, while the ALTER targets
		/// dbo.hlpdsk_requests.
		/// </summary>
		private const string AddParentHelpdeskI3D =
@"
IF NOT EXISTS
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS C
    WHERE C.TABLE_NAME = 'hlpdsk_requests' AND C.COLUMN_NAME = 'ParentHelpdeskI3D'
)
BEGIN

ALTER TABLE dbo.hlpdsk_requests
ADD ParentHelpdeskI3D INT NULL

END
";

		private const string AddProjectHelpdeskI3D =
@"
IF NOT EXISTS
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS C
    WHERE C.TABLE_NAME = 'hlpdsk_requests' AND C.COLUMN_NAME = 'ProjectHelpdeskI3D'
)
BEGIN

ALTER TABLE dbo.hlpdsk_requests
ADD ProjectHelpdeskI3D INT NULL

END
";

		/// <summary>
		/// Neither statement depends on the other, and each one is skipped on its own if its column
		/// already exists.
		/// </summary>
		public override IEnumerable<string> GetSqlQueries()
		{
			yield return AddParentHelpdeskI3D;
			yield return AddProjectHelpdeskI3D;
		}
	}
}
