/*
 * Describes an upgrade step purely through overrides of BaseScriptMethod: constant metadata and a
 * GetScripts iterator yielding one script name. The class keeps no state, so repeated reads give
 * identical results.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10733 changes table structure for version 2.0.1903.54. It runs one table
    /// creation script from collection 4.
    /// </summary>
    internal class ScriptMethod10733 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10733;
        }

        public override Version ApplicationVersion
        {
            // Later than 2.0.1903.52 of step 10732, because only the revision differs and 54
            // exceeds 52.
            get => new Version(2, 0, 1903, 54);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.TableManipulation;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateTableOnlineBankingConfigurations";
        }
    }
}
