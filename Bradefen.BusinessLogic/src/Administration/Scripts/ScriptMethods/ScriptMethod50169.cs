/*
 * Passes the session, ScriptNumber and the statement name to ScriptHelpers.ExecuteScriptStatement,
 * then returns the helper's result if its status is Error and a new success if not.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Upgrade step 50169: runs the "ChangeDataTypeOfLDalrotiaLicenseInformationColumnLicenseKey" script,
/// which comes after the table created by step 50158 by number.
/// </summary>
internal class ScriptMethod50169 : IScriptMethod
{
    public int ScriptNumber => 50169;

    public Version ApplicationVersion => new Version(10, 0, 5, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var scriptResult = await ScriptHelpers.ExecuteScriptStatement(session,
            ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "ChangeDataTypeOfLDalrotiaLicenseInformationColumnLicenseKey");
        // Only Error stops the step early; every other status falls through to the success below.
        if (scriptResult.Status == ResultStatus.Error)
        {
            return scriptResult;
        }

        // The returned success carries none of the helper's detail.
        return Result.AsSuccess();
    }
}
