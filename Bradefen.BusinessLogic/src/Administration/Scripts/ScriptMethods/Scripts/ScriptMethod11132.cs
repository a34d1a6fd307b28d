/*
 * Widens four info columns of dbo.ARTIK (EinkInfo, GespInfo, FertigungsInfo and VertriebsInfo) to
 * VARCHAR(MAX) in one batch.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11132 : BaseScriptMethod
    {
        public override int ScriptNumber => 11132;
        public override Version ApplicationVersion => new Version(2, 0, 2108, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Each ALTER runs only if INFORMATION_SCHEMA.COLUMNS lists that column on dbo.ARTIK, so a
        /// missing column is skipped instead of failing the batch. The check tests existence, not
        /// type, so every run alters each present column again, even one that is already
        /// VARCHAR(MAX). VARCHAR is non-Unicode, and the MAX type holds up to 2 GB per value.
        /// </summary>
        private string _changeColumnType = @"
IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'EinkInfo' AND C.TABLE_NAME = 'ARTIK' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	    ALTER TABLE dbo.ARTIK
        ALTER COLUMN [EinkInfo] VARCHAR(MAX)
END

IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'GespInfo' AND C.TABLE_NAME = 'ARTIK' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	    ALTER TABLE dbo.ARTIK
        ALTER COLUMN [GespInfo] VARCHAR(MAX)
END

IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'FertigungsInfo' AND C.TABLE_NAME = 'ARTIK' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	    ALTER TABLE dbo.ARTIK
        ALTER COLUMN [FertigungsInfo] VARCHAR(MAX)
END

IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'VertriebsInfo' AND C.TABLE_NAME = 'ARTIK' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	    ALTER TABLE dbo.ARTIK
        ALTER COLUMN [VertriebsInfo] VARCHAR(MAX)
END


        ";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _changeColumnType;
        }
    }
}
