/*
 * Reports script step 10666 at version 2.0.1903.5, of kind TableManipulation, from
 * SQLScriptCollection3, and lists two views through GetViews.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10666 : BaseScriptMethod
    {
        public override int ScriptNumber => 10666;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 5);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Yields ContractLists first and cvw_ContractHead second; reordering these lines changes
        /// which name the caller receives first.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "ContractLists";
            yield return "cvw_ContractHead";
        }
    }
}
