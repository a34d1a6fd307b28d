/*
 * Declares script step 10573, which lists two scripts and two views in SQLScriptCollection3
 * through separate GetScripts and GetViews iterators.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10573 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10573;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 16);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddCalcNeedToVertrag";
            yield return "AddCalcNeedToVertragVersions";
        }


        /// <summary>
        /// ScriptMethod10577 returns the same two view names in the same order, so both steps name
        /// ContractLists and cvw_ContractHead.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "ContractLists";
            yield return "cvw_ContractHead";
        }
    }
}
