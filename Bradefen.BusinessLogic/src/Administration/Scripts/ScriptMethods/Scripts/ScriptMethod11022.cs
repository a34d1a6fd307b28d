/*
 * Renames TaskManagementActionExecutedAt.ExecutedFromUserI3D to ExecutedFromEmployeeI3D, then
 * rewrites its values from user ids to the Personal value of the matching Sichbenu row. The rename
 * must be yielded first, because the UPDATE already refers to the new column name.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Version = System.Version;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	internal class ScriptMethod11022 : BaseScriptMethod
	{
		private const string RenameExecutedFromUserI3D = @"
	    SP_rename 'TaskManagementActionExecutedAt.ExecutedFromUserI3D', 'ExecutedFromEmployeeI3D', 'Column' ";

		/// <summary>
		/// The inner join updates only rows whose stored id matches a Sichbenu.I3D. Other rows keep
		/// their old value.
		/// </summary>
		private const string ChangeUserI3DtoEmployeeI3D = @"
UPDATE TaskManagementActionExecutedAt 
SET ExecutedFromEmployeeI3D = sichbenu.Personal
FROM TaskManagementActionExecutedAt AS executedAt
Join Sichbenu as sichbenu
	on sichbenu.I3D = executedAt.ExecutedFromEmployeeI3D";

		public override int ScriptNumber => 11022;
		public override Version ApplicationVersion => new Version(2, 0, 2102, 0);
		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
		public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return RenameExecutedFromUserI3D;
			yield return ChangeUserI3DtoEmployeeI3D;
		}
	}
}
