/*
 * Runs "ChangeAccountSupplierAlkaSupplierNumberColumn" from SQLScriptCollection3 under script
 * number 10360 and returns the helper's Result unchanged.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10360 : IScriptMethod
    {
        /// <summary>
        /// This auto-property with an initializer gives the same fixed value an expression body
        /// would, and it is set once when the object is built.
        /// </summary>
        public int ScriptNumber { get; } = 10360;

        public Version ApplicationVersion => new Version(2, 0, 31, 3);

        public ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3,
                  ScriptNumber, "ChangeAccountSupplierAlkaSupplierNumberColumn");
        }
    }
}
