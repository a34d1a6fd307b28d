/*
 * Reports script step 10679 at version 2.0.1903.12, of kind TableManipulation, from
 * SQLScriptCollection4, and lists four views.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10679 : BaseScriptMethod
    {
        public override int ScriptNumber => 10679;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 12);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields ContractItems, ContractItemVersions and Contracts, then ContractVersions; the
        /// blank line has no effect, so the sequence is simply these four names in order.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "ContractItems";
            yield return "ContractItemVersions";
            yield return "Contracts";

            yield return "ContractVersions";
        }
    }
}
