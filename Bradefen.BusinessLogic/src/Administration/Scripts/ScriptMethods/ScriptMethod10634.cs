/*
 * Defines script method 10634 as TableManipulation for version 2.0.1901.4, yielding one statement
 * name, AlterGuidColumnType, from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10634
    class ScriptMethod10634 : BaseScriptMethod
    {
        public override int ScriptNumber => 10634;

        public override Version ApplicationVersion => new Version(2, 0, 1901, 4);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// A yield-based override returns a new iterator on each call, so calling GetScripts does
        /// nothing beyond creating that iterator until it is enumerated.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AlterGuidColumnType";
        }
    }

}
