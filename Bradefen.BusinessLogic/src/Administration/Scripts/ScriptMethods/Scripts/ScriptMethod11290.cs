/*
 * Creates AccountArticleSpecialPricesImportSettings with BradefenColumn and ColumnName columns,
 * adds a unique index on it, then seeds six rows that pair a BradefenColumn number with a column
 * caption. The statements are yielded in that order, because the table must exist before the index
 * and the inserts run against it. Each insert is wrapped in IF NOT EXISTS, so a seed adds nothing
 * when a row with the value it checks is already present.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11290 : BaseScriptMethod
    {
        /// <summary>
        /// The unique index covers the I3D column only and, unlike the table statement and the
        /// seeds, has no existence check around it.
        /// </summary>
        private const string _addUniqueConstraint = @"
CREATE UNIQUE NONCLUSTERED INDEX [idx_AccountArticleSpecialPricesImportSettings_UniqueSettings] ON [dbo].[AccountArticleSpecialPricesImportSettings]
(
    [I3D] ASC
)";

        /// <summary>
        /// Each seed is a self-contained IF NOT EXISTS … INSERT batch that supplies only
        /// BradefenColumn and ColumnName, with the caption stored as written.
        /// </summary>
        private string _addDefaultValue1 = @"        
        IF NOT EXISTS (SELECT * FROM AccountArticleSpecialPricesImportSettings WHERE BradefenColumn = 1)
        BEGIN
            INSERT INTO AccountArticleSpecialPricesImportSettings (BradefenColumn, ColumnName)
			VALUES 
			(
				0, 'Artikelcode'
			)
		END";
        private string _addDefaultValue2 = @"        
        IF NOT EXISTS (SELECT * FROM AccountArticleSpecialPricesImportSettings WHERE BradefenColumn = 2)
        BEGIN
            INSERT INTO AccountArticleSpecialPricesImportSettings (BradefenColumn, ColumnName)
			VALUES 
			(
				1, 'Berechnung'
			)
		END";
        private string _addDefaultValue3 = @"        
        IF NOT EXISTS (SELECT * FROM AccountArticleSpecialPricesImportSettings WHERE BradefenColumn = 3)
        BEGIN
            INSERT INTO AccountArticleSpecialPricesImportSettings (BradefenColumn, ColumnName)
			VALUES 
			(
				2, 'Prozent / Preis' 
			)
		END";
        private string _addDefaultValue4 = @"        
        IF NOT EXISTS (SELECT * FROM AccountArticleSpecialPricesImportSettings WHERE BradefenColumn = 4)
        BEGIN
            INSERT INTO AccountArticleSpecialPricesImportSettings (BradefenColumn, ColumnName)
			VALUES 
			(
				3, 'Gültig ab'
			)
		END";
        private string _addDefaultValue5= @"        
        IF NOT EXISTS (SELECT * FROM AccountArticleSpecialPricesImportSettings WHERE BradefenColumn = 5)
        BEGIN
            INSERT INTO AccountArticleSpecialPricesImportSettings (BradefenColumn, ColumnName)
			VALUES 
			(
				4, 'Gültig bis'
			)
		END";
        private string _addDefaultValue6 = @"        
        IF NOT EXISTS (SELECT * FROM AccountArticleSpecialPricesImportSettings WHERE BradefenColumn = 6)
        BEGIN
            INSERT INTO AccountArticleSpecialPricesImportSettings (BradefenColumn, ColumnName)
			VALUES 
			(
				5, 'Kommentar'
			)
		END";
        public override int ScriptNumber { get => 11290; }

        public override Version ApplicationVersion { get => new(2, 0, 2206, 0); }

        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get { return ScriptCollectionSource.SQLScriptCollection4; }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            // ColumnName is the only column here with a non-null default, string.Empty, while
            // BradefenColumn passes null; both pass false for the flag.
            yield return ScriptHelpers.AddTableIfNotExists("AccountArticleSpecialPricesImportSettings",
                ("BradefenColumn",
                "int",
                false,
                null),

                ("ColumnName",
                "NVARCHAR(500)",
                false,
                string.Empty)
             );

            // Yielded after the table statement because the index needs the table to exist.
            yield return _addUniqueConstraint;

            // The six seeds are yielded in ascending order, so rows go in from the Artikelcode
            // caption through to Kommentar.
            yield return _addDefaultValue1;
            yield return _addDefaultValue2;
            yield return _addDefaultValue3;
            yield return _addDefaultValue4;
            yield return _addDefaultValue5;
            yield return _addDefaultValue6;
        }

    }
}
