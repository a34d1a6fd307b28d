/*
 * Describes an upgrade step through constant overrides of BaseScriptMethod and a GetScripts
 * iterator yielding nine script names. The blank line splits the list into a group of six and a
 * group of three, but the iterator treats them as one sequence, so a consumer sees nine names in
 * written order.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10731 changes table structure for version 2.0.1903.50. It appears in this
    /// listing after 10733, but its step number is 10731.
    /// </summary>
    internal class ScriptMethod10731 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10731;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1903, 50);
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
            yield return "AddReportDataSettings";
            yield return "UpdReportDataSettingsRG";
            yield return "UpdReportDataSettingsDuplicate";
            yield return "InsReportDataSettings";
            yield return "UpdReportDataSettingsRD";
            yield return "UpdReportDataSettingsPN";

            // This is the seventh name yielded; the blank line above has no effect on enumeration.
            yield return "AddReportGroupsToReportData";
            yield return "UpdReportGroupsToReportData";
            yield return "UpdReporttData";
        }
    }
}
