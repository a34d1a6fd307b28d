/*
 * Adds a nullable nvarchar(100) column AllowedFileTypes to dbo.SelfCareFormFields as script 11043,
 * in the same version and collection as its neighbours. GetSqlQueries yields that one statement.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11043 : BaseScriptMethod
    {
        /// <summary>
        /// The INFORMATION_SCHEMA check on column, table and dbo schema turns a rerun into a no-op
        /// instead of failing on a duplicate ADD. Rows already in the table get NULL in the new
        /// column.
        /// </summary>
        private const string _addAllowedFileTypes = @"
IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'AllowedFileTypes' AND C.TABLE_NAME = 'SelfCareFormFields' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE [dbo].[SelfCareFormFields]
	ADD [AllowedFileTypes] nvarchar(100) NULL
END   
        ";
        public override int ScriptNumber
        {
            get
            {
                return 11043;
            }
        }

        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2103, 0);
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

        public override IEnumerable<string> GetSqlQueries()
        {
            // Yields the constant above as the only statement.
            yield return _addAllowedFileTypes;
        }
    }
}
