/*
 * Defines script method 10637 as TableManipulation for version 2.0.1901.10, yielding the single
 * statement name AddFileNameTemplateForAvv from SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    // ScriptMethod for script number 10637
    class ScriptMethod10637 : BaseScriptMethod
    {
        public override int ScriptNumber => 10637;

        /// <summary>
        /// Version compares integer components, not text, so revision 10 ranks above revision 9 and
        /// 2.0.1901.10 sorts after 2.0.1901.9.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1901, 10);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddFileNameTemplateForAvv";       
        }
    }

}
