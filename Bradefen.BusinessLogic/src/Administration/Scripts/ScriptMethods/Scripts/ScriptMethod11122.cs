/*
 * Adds the columns CanChangeSendKind (bit) and SendKind (int) to dbo.VertragsArt, yielding one
 * guarded ALTER TABLE per column, each skipped when its column already exists.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11122 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get
            {
                return 11122;
            }
        }

        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2108, 0);
            }
        }

        public override ScriptMethodKind MethodKind
        {
            get
            {
                return ScriptMethodKind.TableManipulation;
            }
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get
            {
                return SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
            }
        }

        /// <summary>
        /// The INFORMATION_SCHEMA check makes a rerun do nothing. NOT NULL with DEFAULT(0) fills
        /// existing rows with 0, so no separate update is needed.
        /// </summary>
        private string _alterCanChangeSendKindColumn = $@"
        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'CanChangeSendKind' AND C.TABLE_NAME = 'VertragsArt' AND C.TABLE_SCHEMA = 'dbo')
        BEGIN
            ALTER TABLE VertragsArt
            ADD CanChangeSendKind BIT NOT NULL DEFAULT(0)
        END";

        private string _alterSendKindColumn = $@"
        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'SendKind' AND C.TABLE_NAME = 'VertragsArt' AND C.TABLE_SCHEMA = 'dbo')
        BEGIN
            ALTER TABLE VertragsArt
            ADD SendKind INT NOT NULL DEFAULT(0)
        END";

        /// <summary>
        /// The two statements are independent, so either could run first, and if one column was
        /// added earlier only the other changes the table.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alterCanChangeSendKindColumn;
            yield return _alterSendKindColumn;
        }
    }
}
