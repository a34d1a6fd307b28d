/*
 * Declares script 10985 for version 2.0.2012.0, a TableManipulation step in SQLScriptCollection4.
 * It supplies three statement names touching two tables.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10985 : BaseScriptMethod
    {
        public override int ScriptNumber => 10985;
        public override Version ApplicationVersion => new Version(2, 0, 2012, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// The two WebLinkActions columns are yielded before the WebLinkGroups column, and Done
        /// comes before DoneDate. Enumeration preserves exactly this order.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddDoneColumnToWebLinkActions";
            yield return "AddDoneDateColumnToWebLinkActions";
            yield return "AddIsLandingPageColumnToWebLinkGroups";
        }
    }
}
