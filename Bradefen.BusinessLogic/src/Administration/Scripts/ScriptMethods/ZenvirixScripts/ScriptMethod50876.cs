using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Bradefen.BusinessLogic.Administration.BradefenConfigDb;
using Bradefen.Common.TextCoding;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NLog;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

/// <summary>
/// Encrypts plaintext remote passwords in SupRemoRemoteInformation.RemotePassword.
/// Uses the hotline master key from BradefenConfigurationDb to encrypt values that
/// are not currently encrypted (detected via AES decryption attempt).
/// </summary>
internal class ScriptMethod50876 : BaseScriptMethod
{
	private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

	public override Version ApplicationVersion => new Version(11, 0, 2603);

	public override async Task<Result> ExecuteScript(DAOSession session)
	{
		try
		{
			var bradefenSystemBL = new BradefenConfigurationDbBL(session);
			var masterKeyResult = await bradefenSystemBL.GetHotlineMasterKey();

			// A missing key counts as success: nothing can be encrypted, and the script is not
			// treated as failed.
			if (masterKeyResult.Status == ResultStatus.Error || string.IsNullOrWhiteSpace(masterKeyResult.Data))
			{
				_logger.Warn("ScriptMethod50876: no hotline master key available, nothing to migrate for SupRemo passwords");
				return Result.AsSuccess();
			}

			var masterKey = masterKeyResult.Data!;
			var crypto = new AESCryptoLogic();

			// Read all rows with passwords from SupRemoRemoteInformation
			var rows = new List<(int I3D, string RemotePassword)>();

			// Rows are buffered fully before any update runs, so no update is issued while the
			// reader is still open.
			await session.Advanced.RawSqlAccess.GetRawSqlResultReader(
				"SELECT I3D, RemotePassword FROM SupRemoRemoteInformation WHERE RemotePassword IS NOT NULL AND RemotePassword != ''",
				async reader =>
				{
					while (await reader.ReadAsync())
						rows.Add((reader.GetInt32(0), reader.GetString(1)));
				});

			foreach (var (i3d, remotePassword) in rows)
			{
				// Check if already encrypted by trying to decrypt
				var decrypted = crypto.DecryptText(remotePassword, masterKey);

				if (!string.IsNullOrEmpty(decrypted))
				{
					// Verify roundtrip: re-encrypt and compare to original
					var reEncrypted = crypto.EncryptText(decrypted, masterKey);
					// Only an exact round trip counts as already encrypted; a value that happens
					// to decrypt but does not round-trip is encrypted again.
					if (reEncrypted == remotePassword)
						// Already encrypted, skip
						continue;
				}

				// The value is plaintext - encrypt it
				var encrypted = crypto.EncryptText(remotePassword, masterKey);

				var updateResult = await session.Advanced.RawSqlAccess.ExecuteNonQuery(
					"UPDATE SupRemoRemoteInformation SET RemotePassword = @Password WHERE I3D = @I3D",
					cmd =>
					{
						cmd.Parameters.Add(new SqlParameter("@Password", encrypted));
						cmd.Parameters.Add(new SqlParameter("@I3D", i3d));
					});

				// Stops at the first failed row. Rows updated before it stay encrypted, and
				// because of the round-trip check a rerun skips them.
				if (updateResult.Status == ResultStatus.Error)
					return Result.AsError($"Error encrypting SupRemo password for I3D={i3d}: {updateResult.Message}");
			}

			return Result.AsSuccess();
		}
		catch (Exception ex)
		{
			// Any exception, including one from key lookup, becomes a failed Result instead of
			// propagating.
			return Result.AsError($"Error migrating SupRemo passwords: {ex.Message}");
		}
	}
}
