/*
 * Declares script step 10592, a TableManipulation entry in SQLScriptCollection3 with one script
 * name from GetScripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10592 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10592;

        /// <summary>
        /// Step 10593 shares version 2.0.1809.27, so ScriptNumber is what separates the two steps.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1809, 27);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateMyDayWorkItems";
        }
    }
}
