/*
 * Defines an upgrade step that adds a nullable AdvertisingNotAllowedInfo column of up to 200
 * characters to dbo.Accounts, as a single query.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	internal class ScriptMethod11048 : BaseScriptMethod
	{
		public override int ScriptNumber
		{
			get
			{
				return 11048;
			}
		}

		public override ScriptMethodKind MethodKind
		{
			get
			{
				return ScriptMethodKind.TableManipulation;
			}
		}

		public override ScriptCollectionSource ScriptCollection
		{
			get
			{
				return ScriptCollectionSource.SQLScriptCollection4;
			}
		}

		public override System.Version ApplicationVersion
		{
			get { return new System.Version(2, 0, 2103, 0); }
		}

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return this._accountUpdate;
		}

		/// <summary>
		/// The guard matches column, table and schema together, so a rerun does nothing. No default
		/// is given, so existing rows get NULL in the new column.
		/// </summary>
		private string _accountUpdate = @"
IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'AdvertisingNotAllowedInfo' AND C.TABLE_NAME = 'Accounts' AND C.TABLE_SCHEMA = 'dbo')
BEGIN 
	ALTER TABLE Accounts
	ADD AdvertisingNotAllowedInfo NVARCHAR(200) 
END
        ";
	}
}
