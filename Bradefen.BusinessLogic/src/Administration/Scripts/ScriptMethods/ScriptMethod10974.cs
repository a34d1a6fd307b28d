/*
 * Declares script 10974, a TableManipulation step for version 2.0.2012.0 in SQLScriptCollection4.
 * It supplies three statement names in a fixed order.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10974 : BaseScriptMethod
    {
        public override int ScriptNumber => 10974;
        public override Version ApplicationVersion => new Version(2, 0, 2012, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// The order of the yields is the order of the sequence: WebLinkGroups, then WebLinks, then
        /// WebLinkClicks. Moving one line changes what a consumer meets first.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateTableWebLinkGroups";
            yield return "CreateTableWebLinks";
            yield return "CreateTableWebLinkClicks";
        }
    }
}
