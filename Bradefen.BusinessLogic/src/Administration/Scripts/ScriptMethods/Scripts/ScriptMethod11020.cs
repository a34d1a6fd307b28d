/*
 * Adds a nullable int column DocumentKind to dbo.Documents, guarded by an INFORMATION_SCHEMA
 * check, so running the statement again once the column exists does nothing.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Version = System.Version;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11020 : BaseScriptMethod
    {
        /// <summary>
        /// Because the column allows NULL, existing Documents rows simply get NULL and no default
        /// is needed. The check matches column name, table name and the dbo schema together.
        /// </summary>
        private const string _addNewColumnToDocumentTable = @"
	    IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'DocumentKind' AND C.TABLE_NAME = 'Documents' AND C.TABLE_SCHEMA = 'dbo')
		BEGIN
			ALTER TABLE [dbo].[Documents]
			ADD [DocumentKind] [int] NULL
		END";

        public override int ScriptNumber => 11020;
        public override System.Version ApplicationVersion => new Version(2, 0, 2102, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _addNewColumnToDocumentTable;
        }
    }
}
