/*
 * Describes script step 10693 at version 2.0.1903.16, of kind TableManipulation, from
 * SQLScriptCollection4, and lists two views.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10693 : BaseScriptMethod
    {
        public override int ScriptNumber => 10693;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 16);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields cvw_AccountSearch before cvw_AccountSearchAcc; both view names belong to this one
        /// step and come out in written order.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_AccountSearch";
            yield return "cvw_AccountSearchAcc";
        }
    }
}
