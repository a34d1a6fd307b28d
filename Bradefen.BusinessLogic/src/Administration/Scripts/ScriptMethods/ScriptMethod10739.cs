/*
 * Describes an upgrade step that overrides ExecuteScript instead of supplying any name list. The
 * override ignores the session it is given and returns an already completed task holding a success
 * result, so the step finishes without using the session.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10739 is a system data step for version 2.0.1903.58. It runs no SQL.
    /// </summary>
    internal class ScriptMethod10739 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10739;
        }

        public override Version ApplicationVersion
        {
            get => new Version(2, 0, 1903, 58);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.SystemData;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override Task<Result> ExecuteScript(DAOSession session)
        {
            // Task.FromResult yields a completed task, so an awaiting caller continues at once
            // with the success result.
            return Task.FromResult(Result.AsSuccess());
        }
    }
}
