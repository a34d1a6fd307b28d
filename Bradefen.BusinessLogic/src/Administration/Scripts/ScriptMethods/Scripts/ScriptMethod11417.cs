/*
 * Migrates the MailVorlagen table by yielding five SQL statements in a fixed order. BranchI3D is
 * first made nullable, and its 0 values are then replaced with NULL. Three batches then move rows
 * from old ObjectKind values to new ones, keyed by SubObjectKind and ObjectI3D. Each UPDATE
 * matches only rows that still hold the old ObjectKind, so rows already moved are left alone on a
 * second run.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11417 : BaseScriptMethod
{
	private const string _makeBranchI3DNullable = "ALTER TABLE MailVorlagen ALTER COLUMN BranchI3D INT NULL";

	/// <summary>
	/// Needs _makeBranchI3DNullable to have run first, because SQL Server rejects setting NULL on a
	/// NOT NULL column and this statement would fail.
	/// </summary>
	private const string _updateBranchI3DToNull = "UPDATE MailVorlagen SET BranchI3D = NULL WHERE BranchI3D = 0";
	/// <summary>
	/// Each string holds several UPDATE statements that run as one batch in the order written. Here
	/// rows with ObjectKind 7600127 and SubObjectKind 5000012 move to 7600144 only for ObjectI3D 1
	/// and 2, so rows with other ObjectI3D values keep 7600127.
	/// </summary>
	private const string _updateRmaCustomerObjectKind = @"
	        UPDATE MailVorlagen Set ObjectKind = 7600144 WHERE ObjectKind = 7600127 AND SubObjectKind = 5000012 AND ObjectI3D = 1
	        UPDATE MailVorlagen Set ObjectKind = 7600144 WHERE ObjectKind = 7600127 AND SubObjectKind = 5000012 AND ObjectI3D = 2";

	private const string _updateRmaCreditorObjectKind = @"
	        UPDATE MailVorlagen Set ObjectKind = 7600145 WHERE ObjectKind = 7600127 AND SubObjectKind = 20 AND ObjectI3D = 1
	        UPDATE MailVorlagen Set ObjectKind = 7600145 WHERE ObjectKind = 7600127 AND SubObjectKind = 20 AND ObjectI3D = 2
	        UPDATE MailVorlagen Set ObjectKind = 7600145 WHERE ObjectKind = 7600127 AND SubObjectKind = 20 AND ObjectI3D = 3";

	private const string _updateDocumentSigningCustomerReceiptsObjectKind = @"
	        UPDATE MailVorlagen Set ObjectKind = 7600146 WHERE ObjectKind = 7600133 AND SubObjectKind = 1 AND ObjectI3D IS NULL
	        UPDATE MailVorlagen Set ObjectKind = 7600146 WHERE ObjectKind = 7600133 AND SubObjectKind = 2 AND ObjectI3D IS NULL
	        UPDATE MailVorlagen Set ObjectKind = 7600146 WHERE ObjectKind = 7600133 AND SubObjectKind = 3 AND ObjectI3D IS NULL
	        UPDATE MailVorlagen Set ObjectKind = 7600146 WHERE ObjectKind = 7600133 AND SubObjectKind = 4 AND ObjectI3D IS NULL
	        UPDATE MailVorlagen Set ObjectKind = 7600146 WHERE ObjectKind = 7600133 AND SubObjectKind = 5 AND ObjectI3D IS NULL
	        UPDATE MailVorlagen Set ObjectKind = 7600146 WHERE ObjectKind = 7600133 AND SubObjectKind = 6 AND ObjectI3D IS NULL
	        UPDATE MailVorlagen Set ObjectKind = 7600146 WHERE ObjectKind = 7600133 AND SubObjectKind = 22 AND ObjectI3D IS NULL";

	public override System.Version ApplicationVersion => new(2, 0, 2212, 0);

	public override IEnumerable<string> GetSqlQueries()
	{
		yield return _makeBranchI3DNullable;

		yield return _updateBranchI3DToNull;

		yield return _updateRmaCustomerObjectKind;

		yield return _updateRmaCreditorObjectKind;

		yield return _updateDocumentSigningCustomerReceiptsObjectKind;
	}
}
