using System.Runtime.CompilerServices;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

/// <summary>
/// Enables <c>READ_COMMITTED_SNAPSHOT</c> on the Bradefen database, so reads under
/// READ COMMITTED no longer take shared locks that contend with concurrent writers.
///
/// Idempotency: the batch only acts when RCSI is still off. If it cannot be enabled
/// (e.g. insufficient permission), a warning is printed and the script carries on.
///
/// <see cref="ScriptMethodKind.WithoutTransaction"/> because `ALTER DATABASE ... SET READ_COMMITTED_SNAPSHOT ON WITH ROLLBACK IMMEDIATE`
/// cannot run inside an open transaction (SQL Server error 226); <c>WITH ROLLBACK IMMEDIATE</c>
/// rolls back in-flight sessions so the option can be switched.
/// </summary>
internal class ScriptMethod50887 : BaseScriptMethod
{
	public override Version ApplicationVersion => new Version(11, 0, 2603);

	public override ScriptMethodKind MethodKind => ScriptMethodKind.WithoutTransaction;

	public override IEnumerable<string> GetSqlQueries()
	{
		// The state is read from sys.databases first, so a rerun with RCSI already on issues no
		// ALTER and rolls back no sessions.
		yield return
			"""

			IF (SELECT is_read_committed_snapshot_on FROM sys.databases WHERE database_id = DB_ID()) = 0
			BEGIN
			    BEGIN TRY
			        ALTER DATABASE CURRENT SET READ_COMMITTED_SNAPSHOT ON WITH ROLLBACK IMMEDIATE;
			    END TRY
			    BEGIN CATCH
			        -- RCSI could not be auto-enabled (e.g. insufficient permission). Non-fatal: log + continue.
			        PRINT 'WARN: could not enable READ_COMMITTED_SNAPSHOT automatically (' + ERROR_MESSAGE() + '). Enable it manually: ALTER DATABASE [<db>] SET READ_COMMITTED_SNAPSHOT ON WITH ROLLBACK IMMEDIATE;';
			    END CATCH
			END;
			""";
	}
}
