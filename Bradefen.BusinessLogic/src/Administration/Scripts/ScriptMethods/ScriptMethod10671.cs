/*
 * Describes script step 10671 at version 2.0.1903.8, of kind TableManipulation, from
 * SQLScriptCollection4, and names two scripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10671 : BaseScriptMethod
    {
        public override int ScriptNumber => 10671;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 8);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// CreateTableHourlySurchargeRates is yielded before CreateTableHourlySurchargeRateItems;
        /// callers receive the names in yield order, so keep that order when editing the list.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateTableHourlySurchargeRates";
            yield return "CreateTableHourlySurchargeRateItems";
        }
    }
}
