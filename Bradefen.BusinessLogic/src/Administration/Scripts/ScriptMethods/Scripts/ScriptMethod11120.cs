/*
 * Changes the ProductLifecycleInformations table so that its StartDate and EndDate columns become
 * nullable datetime2(0), and adds five nullable text columns. Each change first checks
 * INFORMATION_SCHEMA.COLUMNS for the dbo table. Because of that check, running the script again on
 * a database that already has the change does not fail. GetSqlQueries returns the three statements
 * in a fixed order.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11120 : BaseScriptMethod
    {
        public override int ScriptNumber => 11120;

        public override Version ApplicationVersion => new Version(2, 0, 2107, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Runs only when the column exists, so a database without it is left untouched.
        /// datetime2(0) stores whole seconds with no fractional part and allows NULL.
        /// </summary>
        private string _alterStartDateColumn = @"
        IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'StartDate' AND C.TABLE_NAME = 'ProductLifecycleInformations' AND C.TABLE_SCHEMA = 'dbo')
        BEGIN
	        ALTER TABLE ProductLifecycleInformations
            ALTER COLUMN StartDate [datetime2](0) NULL
        END
        ";

        /// <summary>
        /// Applies the same conversion to EndDate as a separate statement, so each column is
        /// checked on its own.
        /// </summary>
        private string _alterEndDateColumn = @"
        IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'EndDate' AND C.TABLE_NAME = 'ProductLifecycleInformations' AND C.TABLE_SCHEMA = 'dbo')
        BEGIN
	        ALTER TABLE ProductLifecycleInformations
            ALTER COLUMN EndDate [datetime2](0) NULL
        END
        ";

        /// <summary>
        /// Each column has its own IF NOT EXISTS guard, so a partly applied earlier run only adds
        /// the columns still missing. The new columns are nullable and have no default, so existing
        /// rows get NULL in them.
        /// </summary>
        private string _addRiverInfoColumns = @"
        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'Model' AND C.TABLE_NAME = 'ProductLifecycleInformations' AND C.TABLE_SCHEMA = 'dbo')
        BEGIN
	        ALTER TABLE ProductLifecycleInformations
            ADD Model [nvarchar](1024) NULL
        END

        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'ShortName' AND C.TABLE_NAME = 'ProductLifecycleInformations' AND C.TABLE_SCHEMA = 'dbo')
        BEGIN
	        ALTER TABLE ProductLifecycleInformations
             ADD ShortName [nvarchar](512) NULL
        END

        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'DeviceName' AND C.TABLE_NAME = 'ProductLifecycleInformations' AND C.TABLE_SCHEMA = 'dbo')
        BEGIN
	        ALTER TABLE ProductLifecycleInformations
            ADD DeviceName [nvarchar](1024) NULL
        END

        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'DeviceType' AND C.TABLE_NAME = 'ProductLifecycleInformations' AND C.TABLE_SCHEMA = 'dbo')
        BEGIN
	        ALTER TABLE ProductLifecycleInformations
            ADD DeviceType [nvarchar](512) NULL
        END

        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'LicenseKey' AND C.TABLE_NAME = 'ProductLifecycleInformations' AND C.TABLE_SCHEMA = 'dbo')
        BEGIN
	        ALTER TABLE ProductLifecycleInformations
            ADD LicenseKey [nvarchar](512) NULL
        END
        ";


        /// <summary>
        /// The date changes are yielded before the column additions. Each statement checks its own
        /// column, so none depends on another having run.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alterStartDateColumn;
            yield return _alterEndDateColumn;
            yield return _addRiverInfoColumns;
        }
    }
}
