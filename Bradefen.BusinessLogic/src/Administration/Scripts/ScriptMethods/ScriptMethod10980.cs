/*
 * Declares script 10980, a TableManipulation step for version 2.0.2012.0 in SQLScriptCollection4.
 * Its GetScripts override yields a single statement name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10980 : BaseScriptMethod
    {
        public override int ScriptNumber => 10980;
        public override Version ApplicationVersion => new Version(2, 0, 2012, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// Each enumeration of the result produces this one name and nothing else.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddGuidToWebLinkGroups";
        }
    }
}
