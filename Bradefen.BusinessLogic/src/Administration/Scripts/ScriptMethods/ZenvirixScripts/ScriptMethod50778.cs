/*
 * Reshapes dbo.PrinterCounterAgentConfiguration as ScriptMethod50777 created it. It drops
 * ModelConfigI3D and PrinterI3D, then adds Modes, IPAddress, PrinterName and CommunityString.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    class ScriptMethod50778 : BaseScriptMethod
    {
        public override Version ApplicationVersion
        {
            get { return new Version(11, 0, 2308); }
        }
        public override int ScriptNumber => 50778;
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.DropColumnIfExists("dbo", "PrinterCounterAgentConfiguration", "ModelConfigI3D");
            yield return ScriptHelpers.DropColumnIfExists("dbo", "PrinterCounterAgentConfiguration", "PrinterI3D");

            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "PrinterCounterAgentConfiguration", "Modes", "int");
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "PrinterCounterAgentConfiguration", "IPAddress", "nvarchar(16)", false);
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "PrinterCounterAgentConfiguration", "PrinterName", "nvarchar(60)");
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "PrinterCounterAgentConfiguration", "CommunityString", "nvarchar(60)", false);
        }
    }
}
