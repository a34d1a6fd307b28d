/*
 * Describes script step 10676 at version 2.0.1903.10, of kind TableManipulation, from
 * SQLScriptCollection4, and names two scripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10676 : BaseScriptMethod
    {
        public override int ScriptNumber => 10676;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 10);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// AddExportDateToTimer comes out first and AddInternalCompanyBillingActiveToStatus second,
        /// each produced lazily as the caller enumerates.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddExportDateToTimer";
            yield return "AddInternalCompanyBillingActiveToStatus"; 
        }
    }
}
