/*
 * Reports script step 10677 at version 2.0.1903.12, of kind TableManipulation, from
 * SQLScriptCollection4, and lists five views.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10677 : BaseScriptMethod
    {
        public override int ScriptNumber => 10677;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 12);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields the five view names in the written order, starting with ContractItems and ending
        /// with Contracts; a caller walking the sequence sees exactly this order.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "ContractItems";
            yield return "ContractItemVersions";
            yield return "cvw_ContractHead";
            yield return "cvw_ContractPos";
            yield return "Contracts";
        }
    }
}
