/*
 * Supplies step 10958, tied to build 2012 of version 2.0, which names two views through GetViews.
 * It keeps the TableManipulation kind and SQLScriptCollection4.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10958 : BaseScriptMethod
    {
        public override int ScriptNumber => 10958;
        public override Version ApplicationVersion
        {
            get
            {
                // Build 2012 rather than 2008 or 2009; a fresh Version object is returned on each
                // read.
                return new Version(2, 0, 2012, 0);
            }
        }
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection
        {
            get
            {
                return ScriptCollectionSource.SQLScriptCollection4;
            }
        }
        /// <summary>
        /// Two view names in a fixed order, credit voucher first; only the view list is overridden
        /// here.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_CreditVoucherDunnings";
            yield return "cvw_InvoiceDunnings";
        }
    }
}
