/*
 * Yields one statement from ScriptHelpers.AddTableIfNotExists that defines CometBackupSecretKeys
 * with four columns; where siblings pass string.Empty or "", here the last tuple element is null
 * for every column.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50719 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2203, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            // CustomerSiteI3D is the only column passed true as the third element.
            yield return ScriptHelpers.AddTableIfNotExists("CometBackupSecretKeys", 
                ("BackupAdminI3D", "int", false, null), 
                ("CustomerI3D", "int", false, null),
                ("CustomerSiteI3D", "int", true, null),
                ("SecretKey", "nvarchar(100)", false, null)
            );
        }
    }
}
