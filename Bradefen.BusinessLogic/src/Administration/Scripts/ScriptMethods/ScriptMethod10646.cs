/*
 * Defines script method 10646 as TableManipulation for version 2.0.1901.14. Its GetScripts yields
 * three statement names from SQLScriptCollection3: two for transaction details, then one for
 * transactions.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10646
    class ScriptMethod10646 : BaseScriptMethod
    {
        public override int ScriptNumber => 10646;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 14);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// An in-order consumer receives the TranDetailStatus name, then the VatI3D change, then
        /// the TransactionNumber name. Enumeration ends after the third yield.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "TransactonDetailsNewColumnTranDetailStatus";
            yield return "TransactonDetailsVatI3DChange";
            yield return "TransactonsNewColumnTransactionNumber";
        }
    }

}
