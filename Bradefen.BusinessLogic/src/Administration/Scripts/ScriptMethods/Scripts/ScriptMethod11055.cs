/*
 * Adds an int column Specificity to SupplierEdiConfigurations, with GetSqlQueries yielding one
 * statement that is guarded against the column already existing in the dbo table.
 */
using System;
using System.Collections.Generic;
// UPDATE SCRIPT

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	// UPDATE SCRIPT
	// Add column Specificity to SupplierEdiConfigurations table
	internal class ScriptMethod11055 : BaseScriptMethod
	{
		public override int ScriptNumber => 11055;
		public override System.Version ApplicationVersion => new System.Version(2, 0, 2103, 0);
		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

		/// <summary>
		/// The NOT EXISTS check makes reruns skip the ALTER. No default is given, so rows already
		/// in the table get no value for Specificity.
		/// </summary>
		private string _alter = @"
                                IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'Specificity' AND C.TABLE_NAME = 'SupplierEdiConfigurations' AND C.TABLE_SCHEMA = 'dbo')
                                BEGIN 
                                	ALTER TABLE SupplierEdiConfigurations
                                	ADD Specificity int
                                END";

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return _alter;
		}
	}
}
