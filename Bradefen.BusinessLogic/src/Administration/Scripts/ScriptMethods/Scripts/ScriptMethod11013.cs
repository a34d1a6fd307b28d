/*
 * Backfills GeraetePos rows whose VKBasisWert is NULL and whose VKKalk is above 0 by copying
 * VKKalk into four price columns; GetSqlQueries yields that single UPDATE.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11013 : BaseScriptMethod
    {
        public override int ScriptNumber => 11013;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2101, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// VKKalk 12.5 sets all four columns to 12.5. Rows with VKKalk 0, negative or NULL stay
        /// untouched, and a rerun skips filled rows because VKBasisWert is then non-NULL.
        /// </summary>
        private const string _fixMasterDataListItems = @"
UPDATE P
SET 
	P.VKBasisWert = P.VKKalk,
	P.VKDruck = P.VKKalk,
	P.SummeDruck = P.VKKalk,
	P.SummeKalk = P.VKKalk
FROM GeraetePos P
WHERE (P.VKBasisWert IS NULL AND P.VKKalk > 0)
        ";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _fixMasterDataListItems;
        }
    }
}
