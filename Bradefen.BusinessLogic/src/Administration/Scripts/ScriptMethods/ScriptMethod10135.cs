/*
 * Runs the statement "EnsureHlpdsk_requestsInternalNoteColumnIsNvarcharMax" again, the same name
 * script 10133 runs, this time as script 10135 with version 2.0.20.4.
 */
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10135 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10135; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 20, 4); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        /// <summary>
        /// Because ScriptNumber differs from 10133's, the helper receives a different number
        /// alongside the same statement name. The helper's Result is returned unchanged.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "EnsureHlpdsk_requestsInternalNoteColumnIsNvarcharMax");
        }
    }
}
