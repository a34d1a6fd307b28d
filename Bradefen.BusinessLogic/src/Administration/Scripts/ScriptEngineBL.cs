using System.Reflection;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.DAO;
using Bradefen.DAO.AdoNETDataAccess;
using Bradefen.Interfaces.BL;
using NLog;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Bradefen.Host.Tests")]

namespace Bradefen.BusinessLogic.Administration.Scripts;

/// <summary>
/// Runs the update steps of the database. The steps are the classes of this assembly that implement IScriptMethod;
/// each executed step is recorded in the table DBUpdate by its number, so that it runs once.
/// </summary>
public class ScriptEngineBL : BaseBL
{
	private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

	public ScriptEngineBL(DAOSession session) : base(session)
	{
	}

	/// <summary>
	/// Every update step, ordered by step number.
	/// </summary>
	internal static IReadOnlyList<IScriptMethod> GetScriptMethods()
	{
		return CreateAll<IScriptMethod>().OrderBy(s => s.ScriptNumber).ToList();
	}

	/// <summary>
	/// The steps that are not recorded as executed, in the order they have to run.
	/// </summary>
	internal static IReadOnlyList<IScriptMethod> GetScriptsToExecute(IEnumerable<IScriptMethod> scripts, ISet<int> executedScriptNumbers)
	{
		return scripts.Where(s => !executedScriptNumbers.Contains(s.ScriptNumber)).OrderBy(s => s.ScriptNumber).ToList();
	}

	private static IEnumerable<T> CreateAll<T>()
	{
		return typeof(ScriptEngineBL).Assembly.GetTypes()
			.Where(t => typeof(T).IsAssignableFrom(t) && t is { IsAbstract: false, IsInterface: false })
			.Select(t => (T)Activator.CreateInstance(t, nonPublic: true)!);
	}

	/// <summary>
	/// Runs the steps that the database has not executed yet, in order. A step runs in its own transaction unless its
	/// kind is WithoutTransaction, and is recorded with it. The first failing step ends the run and its result is returned.
	/// </summary>
	public async Task<Result> ExecuteScripts(Action<string>? progress)
	{
		var executed = new HashSet<int>();
		try
		{
			await Session.Advanced.RawSqlAccess.GetRawSqlResultReader("SELECT ScriptNumber FROM dbo.DBUpdate", async reader =>
			{
				while (await reader.ReadAsync())
				{
					executed.Add(reader.GetInt32(0));
				}
			});
		}
		catch (Exception ex)
		{
			return Result.FromException("Reading the executed scripts failed.", ex);
		}

		foreach (var script in GetScriptsToExecute(GetScriptMethods(), executed))
		{
			progress?.Invoke($"Executing script {script.ScriptNumber}.");
			Logger.Info($"Executing script {script.ScriptNumber} ({script.ApplicationVersion}).");
			var result = await ExecuteScript(script);
			if (result.Status == ResultStatus.Error)
			{
				Logger.Error(result.Error, $"Script {script.ScriptNumber} failed: {result.Message}");
				return result;
			}
		}
		return Result.AsSuccess();
	}

	private async Task<Result> ExecuteScript(IScriptMethod script)
	{
		if (script.MethodKind == ScriptMethodKind.WithoutTransaction)
		{
			var plainResult = await RunScript(script);
			return plainResult.Status == ResultStatus.Error ? plainResult : await RecordScript(script, plainResult);
		}

		using var transaction = Session.GetSession().BeginTransaction();
		var result = await RunScript(script);
		if (result.Status != ResultStatus.Error)
		{
			result = await RecordScript(script, result);
		}
		if (result.Status == ResultStatus.Error)
		{
			await transaction.RollbackAsync();
			return result;
		}
		await transaction.CommitAsync();
		return result;
	}

	private async Task<Result> RunScript(IScriptMethod script)
	{
		try
		{
			return await script.ExecuteScript(Session);
		}
		catch (Exception ex)
		{
			return Result.FromException($"Script {script.ScriptNumber} failed.", ex);
		}
	}

	private async Task<Result> RecordScript(IScriptMethod script, Result result)
	{
		var record = await Session.Advanced.RawSqlAccess.ExecuteNonQuery(
			"INSERT INTO dbo.DBUpdate (ScriptNumber, [Date], Status) VALUES (@ScriptNumber, @Date, @Status)",
			cmd =>
			{
				cmd.AddParameter("ScriptNumber", script.ScriptNumber);
				cmd.AddParameter("Date", DateTime.Now);
				cmd.AddParameter("Status", (int)result.Status);
			});
		return record.Status == ResultStatus.Error ? record : result;
	}

	/// <summary>
	/// Runs every recurring step once; a failing step is logged and the next one runs.
	/// </summary>
	public void DoExecuteRecurringScriptMethodSet()
	{
		foreach (var script in CreateAll<IRecurringScriptMethod>())
		{
			var result = script.ExecuteScript(Session);
			if (result.Status == ResultStatus.Error)
			{
				Logger.Error(result.Error, $"Recurring script {script.GetType().Name} failed: {result.Message}");
			}
		}
	}
}
