/*
 * Creates the PlmLog table unless a table of that name already exists in any schema, which makes
 * repeated runs harmless.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	internal class ScriptMethod11074 : BaseScriptMethod
	{
		public override int ScriptNumber => 11074;

		public override Version ApplicationVersion => new Version(2, 0, 2105, 0);

		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return _createPlmLogTable;
		}
		/// <summary>
		/// I3D is an identity starting at 1 and is the clustered primary key. The two I3D reference
		/// columns may stay NULL. Description (up to 255 characters), ChangedBy (up to 5) and
		/// ChangedAt, stored to whole seconds, must be filled for every row.
		/// </summary>
		private string _createPlmLogTable = @"
        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'PlmLog') 
        BEGIN
	        CREATE TABLE [dbo].[PlmLog](
		        [I3D] [int] NOT NULL IDENTITY(1,1)  CONSTRAINT PK_PlmLog PRIMARY KEY CLUSTERED,
                [ProductFamilyGroupI3D] [int] NULL,
                [ProductFamilyI3D] [int] NULL,
                [Description] [nvarchar] (255) NOT NULL,
                [ChangedBy] [nvarchar](5) NOT NULL,
                [ChangedAt] [datetime2](0) NOT NULL
        )
        END";
	}
}
