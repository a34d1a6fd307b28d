/*
 * Declares script 10964, a TableManipulation step for version 2.0.2011.0 in SQLScriptCollection4.
 * It yields two view names through GetViews and overrides no statement list.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10964 : BaseScriptMethod
    {
        public override int ScriptNumber => 10964;
        public override Version ApplicationVersion => new Version(2, 0, 2011, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// Names come out in the listed order: SupplierCreditVouchers first, then
        /// SupplierCreditVoucherItems. Reordering the yields changes the order a consumer sees.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "SupplierCreditVouchers";
            yield return "SupplierCreditVoucherItems";
        }
    }
}
