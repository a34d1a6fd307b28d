/*
 * Yields one statement that adds nvarchar(256) InstalledBy to WindowsUpdateHistories. The class
 * overrides ScriptNumber with 50809 and MethodKind with TableManipulation instead of inheriting
 * them from the base class.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using System;
using System.Collections.Generic;


namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50809 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);
        public override int ScriptNumber => 50809;
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("WindowsUpdateHistories", "InstalledBy", "nvarchar(256)", true);
        }
    }
}
