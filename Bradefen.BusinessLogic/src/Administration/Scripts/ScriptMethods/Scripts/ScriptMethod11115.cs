/*
 * Extends the SpecialArticleToContract tables in four batches, yielded in order. The batches add
 * IsBradefenSpecialPrice to the head table, flag heads from their positions, add Duration to the
 * position table, and then fill Duration. Each UPDATE follows the ALTER that creates its column,
 * so moving an UPDATE earlier would reference a column that may not exist yet.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11115 : BaseScriptMethod
    {
        const string _alterHead = @"
IF NOT EXISTS
(
    SELECT 1
    FROM INFORMATION_SCHEMA.COLUMNS C
    WHERE C.TABLE_NAME = 'SpecialArticleToContractHead' AND C.COLUMN_NAME = 'IsBradefenSpecialPrice'
)
BEGIN
    ALTER TABLE SpecialArticleToContractHead
    ADD IsBradefenSpecialPrice bit
END";

        /// <summary>
        /// A head is flagged when any of its positions has ArticleI3D &gt; 0 and no Price. For
        /// example, a head whose positions all have prices stays NULL, because the column has no
        /// default.
        /// </summary>
        const string _updateHead = @"
UPDATE SpecialArticleToContractHead SET IsBradefenSpecialPrice = 1
WHERE I3D in (select HeadI3D from SpecialArticleToContractPos where ArticleI3D > 0 and Price Is Null) ";


        /// <summary>
        /// numeric(9,5) keeps five decimal places and up to four integer digits, so the largest
        /// value is 9999.99999.
        /// </summary>
        const string _alterPos = @"
IF NOT EXISTS
(
    SELECT 1
    FROM INFORMATION_SCHEMA.COLUMNS C
    WHERE C.TABLE_NAME = 'SpecialArticleToContractPos' AND C.COLUMN_NAME = 'Duration'
)
BEGIN
    ALTER TABLE SpecialArticleToContractPos
    ADD Duration numeric (9,5)
END";


        /// <summary>
        /// This runs on every execution and sets Duration to 1 on all positions with ArticleI3D
        /// &gt; 0, overwriting any value stored since the last run.
        /// </summary>
        const string _updatePos = @"
UPDATE SpecialArticleToContractPos SET Duration = 1 WHERE ArticleI3D > 0 ";

        public override int ScriptNumber => 11115;

        public override Version ApplicationVersion => new Version(2, 0, 2107, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alterHead;
            yield return _updateHead;
            yield return _alterPos;
            yield return _updatePos;
        }
    }
}
