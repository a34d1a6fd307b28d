/*
 * Declares script step 10577, whose only listing is GetViews, with two view names in
 * SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10577 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10577;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 19);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// There is no GetScripts override here, so whatever BaseScriptMethod supplies for scripts
        /// applies. The two names match those in ScriptMethod10573.GetViews.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "ContractLists";
            yield return "cvw_ContractHead";
        }
    }
}
