/*
 * Describes script step 10685 at version 2.0.1903.14, of kind TableManipulation, from
 * SQLScriptCollection4, and lists two views.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10685 : BaseScriptMethod
    {
        public override int ScriptNumber => 10685;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 14);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields ContractItems and then ContractItemVersions as a two-element sequence; steps
        /// 10683 and 10684 report the same version.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "ContractItems";
            yield return "ContractItemVersions";
        }
    }
}
