/*
 * Supplies script step 10667 at version 2.0.1903.7, of kind TableManipulation, from
 * SQLScriptCollection3, with both two script names and four view names.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10667 : BaseScriptMethod
    {
        public override int ScriptNumber => 10667;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 7);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Yields two script names in written order, DropOldContractViews and then
        /// AddNewColumnsTooContractHeadTable.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "DropOldContractViews";
            yield return "AddNewColumnsTooContractHeadTable";
        }

        /// <summary>
        /// Yields four view names in written order: Contracts, ContractItems, ContractVersions,
        /// ContractItemVersions.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "Contracts";
            yield return "ContractItems";
            yield return "ContractVersions";
            yield return "ContractItemVersions";
        }
    }
}
