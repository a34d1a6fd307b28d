/*
 * Supplies step 10945, which yields three script names in a fixed order. It otherwise returns
 * constant metadata for version 2.0.2009.0 and SQLScriptCollection4.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10945 : BaseScriptMethod
    {
        public override int ScriptNumber => 10945;
        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2009, 0);
            }
        }
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection
        {
            get
            {
                return ScriptCollectionSource.SQLScriptCollection4;
            }
        }
        /// <summary>
        /// The names come out in the written order on every enumeration. The iterator holds no
        /// state between runs, so each foreach starts again from the first name.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddPrintDateToOposReportGroup";
            yield return "AddPrintDateToDunningReportGroup";
            yield return "AddOposFlagToDunningReportGroup";
        }
    }
}
