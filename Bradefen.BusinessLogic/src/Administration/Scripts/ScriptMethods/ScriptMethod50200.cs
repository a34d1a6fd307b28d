using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Upgrade step 50200 for version 10.0.6.4. It drops the Dalrotia job table and creates the crawler
/// jobs table in a single script.
/// </summary>
[BradefenScript(50200, new[] { "10.0.6.4" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod50200 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 50200;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(10, 0, 6, 4);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		Result result;
		result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "DropTableDalrotiaJobTableAndCreateCrawlerJobs");

		// An error result is returned unchanged, and success is reported only when the script
		// succeeded.
		if(result.Status == ResultStatus.Error)
		{
			return result;
		}

		return Result.AsSuccess();
	}
}
