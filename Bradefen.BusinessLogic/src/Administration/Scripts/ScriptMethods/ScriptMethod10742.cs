/*
 * Describes an upgrade step through constant overrides of BaseScriptMethod plus a GetScripts
 * iterator yielding one script name. Its version equals that of steps 10738 and 10741, since
 * Version compares by value.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10742 changes table structure for version 2.0.1907.1 and creates one table.
    /// </summary>
    internal class ScriptMethod10742 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10742;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1907, 1);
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
            // Each enumeration of the result starts a fresh iterator and yields this one name
            // again.
            yield return "CreateTableReportDataParameters";
        }
    }
}
