/*
 * Describes step 10937, which lists three view names through GetViews. It carries constant
 * metadata for version 2.0.2009.0, the TableManipulation kind and SQLScriptCollection4.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10937 : BaseScriptMethod
    {
        public override int ScriptNumber => 10937;
        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2009, 0);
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
        /// Three view names without the cvw_ prefix, yielded in this order each time the sequence
        /// is enumerated. GetScripts is left to the base type.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "SupplierOrderItems";
            yield return "SupplierDeliveryListItems";
            yield return "SupplierInvoiceItems";
        }
    }
}
