/*
 * Reports script step 10681 at version 2.0.1901.30, of kind TableManipulation, from
 * SQLScriptCollection4, and lists one view.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10681 : BaseScriptMethod
    {
        public override int ScriptNumber => 10681;
        /// <summary>
        /// The build is 1901 and the revision 30; Version compares build before revision, so
        /// 2.0.1901.30 orders below any 2.0.1903.x value.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1901, 30);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetViews()
        {
            yield return "cvw_Tickets";
        }
    }
}
