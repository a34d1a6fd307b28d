/*
 * Declares script 10975 for version 2.0.2012.0 as a TableManipulation step in
 * SQLScriptCollection4. Its GetScripts override yields one statement name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10975 : BaseScriptMethod
    {
        public override int ScriptNumber => 10975;
        public override Version ApplicationVersion => new Version(2, 0, 2012, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// The yielded name is WebLinkGroups, used as a statement name here rather than a view
        /// name.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "WebLinkGroups";
        }
    }
}
