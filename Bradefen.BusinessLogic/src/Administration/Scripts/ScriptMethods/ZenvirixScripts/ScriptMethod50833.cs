/*
 * Creates CometBackupUserAccountSecretKeys with two non-nullable columns, CometClientI3D (int) and
 * SecretKey (nvarchar(100)), named after CometSecretKey. Each passes null rather than an empty
 * string as its default.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50833 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(11, 0, 2401);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddTableIfNotExists("CometBackupUserAccountSecretKeys", (nameof(Model.CometSecretKey.CometClientI3D), "int", false, null),
                                                                                                (nameof(Model.CometSecretKey.SecretKey), "nvarchar(100)", false, null));
    }
}
