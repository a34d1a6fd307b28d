/*
 * Widens six free-text customer columns in each of two tables to 100 characters, yielding one
 * guarded SQL batch per table. The AccountCustomers columns become NVARCHAR(100) while the Kunden
 * columns become VARCHAR(100), so only the first set stores Unicode. Each column is altered only
 * if INFORMATION_SCHEMA shows it in dbo. That lets the script run against databases where some
 * columns were never created, and a repeat run changes nothing further.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    ///     AKQ: Länge der Freitext auf die AKQ Kunden Felder auf NVARCHAR(100) erhöhen
    /// </summary>
    internal class ScriptMethod11091 : BaseScriptMethod
    {
        #region Properties

        public override int ScriptNumber => 11091;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2105, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Six identical IF EXISTS blocks cover CrmText1 through CrmText6, and a missing column
        /// skips only its own block. Adding a seventh field means copying a block and changing the
        /// name in both the check and the ALTER.
        /// </summary>
        private string _updateAccountCustomer = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'CrmText1' AND C.TABLE_NAME = 'AccountCustomers' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE AccountCustomers
	Alter Column CrmText1 NVARCHAR(100)
END

IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'CrmText2' AND C.TABLE_NAME = 'AccountCustomers' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE AccountCustomers
	Alter Column CrmText2 NVARCHAR(100)
END

IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'CrmText3' AND C.TABLE_NAME = 'AccountCustomers' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE AccountCustomers
	Alter Column CrmText3 NVARCHAR(100)
END

IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'CrmText4' AND C.TABLE_NAME = 'AccountCustomers' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE AccountCustomers
	Alter Column CrmText4 NVARCHAR(100)
END

IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'CrmText5' AND C.TABLE_NAME = 'AccountCustomers' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE AccountCustomers
	Alter Column CrmText5 NVARCHAR(100)
END

IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'CrmText6' AND C.TABLE_NAME = 'AccountCustomers' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE AccountCustomers
	Alter Column CrmText6 NVARCHAR(100)
END
        ";

        /// <summary>
        /// Same pattern for AkqFreiText1 through AkqFreiText6 in Kunden, but with VARCHAR.
        /// Switching this to NVARCHAR would change the stored type rather than just the length. If
        /// any existing value exceeds 100 characters, SQL Server refuses the ALTER with a
        /// truncation error.
        /// </summary>
        private string _updateKunden = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'AkqFreiText1' AND C.TABLE_NAME = 'Kunden' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE Kunden
	Alter Column AkqFreiText1 VARCHAR(100)
END

IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'AkqFreiText2' AND C.TABLE_NAME = 'Kunden' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE Kunden
	Alter Column AkqFreiText2 VARCHAR(100)
END

IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'AkqFreiText3' AND C.TABLE_NAME = 'Kunden' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE Kunden
	Alter Column AkqFreiText3 VARCHAR(100)
END

IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'AkqFreiText4' AND C.TABLE_NAME = 'Kunden' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE Kunden
	Alter Column AkqFreiText4 VARCHAR(100)
END

IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'AkqFreiText5' AND C.TABLE_NAME = 'Kunden' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE Kunden
	Alter Column AkqFreiText5 VARCHAR(100)
END

IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'AkqFreiText6' AND C.TABLE_NAME = 'Kunden' AND C.TABLE_SCHEMA = 'dbo')
BEGIN
	ALTER TABLE Kunden
	Alter Column AkqFreiText6 VARCHAR(100)
END
        ";


        #endregion

        /// <summary>
        /// Yields the two batches as separate strings, AccountCustomers first. Neither depends on
        /// the other, so their order only decides which table is altered first.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _updateAccountCustomer;
            yield return _updateKunden;
        }
    }
}
