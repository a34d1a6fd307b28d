/*
 * Describes script step 10682 at version 2.0.1903.13, of kind TableManipulation, from
 * SQLScriptCollection4, and lists one view.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10682 : BaseScriptMethod
    {
        public override int ScriptNumber => 10682;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 13);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields cvw_ContractHead as the only view name of this step and then stops.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_ContractHead";
        }
    }
}
