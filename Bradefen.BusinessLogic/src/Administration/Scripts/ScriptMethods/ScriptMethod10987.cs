/*
 * Declares script 10987 for application version 2.0.2101.0, a TableManipulation step in
 * SQLScriptCollection4. Its GetScripts override names one statement.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10987 : BaseScriptMethod
    {
        public override int ScriptNumber => 10987;
        public override Version ApplicationVersion => new Version(2, 0, 2101, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// The sequence holds exactly one name, produced when a caller enumerates it.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddCustomerCostCenterColumnToOfferImportSettings";
        }
    }
}
