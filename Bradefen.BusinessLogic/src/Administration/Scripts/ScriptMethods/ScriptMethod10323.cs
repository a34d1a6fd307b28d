/*
 * Creates or alters the stored procedure procGetActiveDeviceClass, whose definition is looked up
 * by name in SQL script collection 3. The helper's Result is returned directly to the caller.
 */
using Bradefen.Interfaces.BL;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Alters sp "procGetActiveDeviceClass"
    /// </summary>
    [ScriptMethodClass]
    internal class ScriptMethod10323 : IScriptMethod
    {
        public int ScriptNumber => 10323;

        /// <summary>
        /// Version(2, 0, 28, 1) is major 2, minor 0, build 28 and revision 1.
        /// </summary>
        public Version ApplicationVersion => new Version(2, 0, 28, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // StoredProcedure tells the helper which kind of database object the named definition
            // is; the view scripts here pass View to the same helper, and the table-function
            // scripts pass TableFunction.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session,
                                                                        ScriptSpecialObjects.StoredProcedure,
                                                                        SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                                                                        ScriptNumber, "procGetActiveDeviceClass");
        }
    }
}
