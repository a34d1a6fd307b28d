/*
 * Yields one AddTableIfNotExists statement for a CometClients table of nine columns.
 * MspCustomerSiteI3D and DestinationGuid are the only tuples with true as their third element.
 * Only ApplicationVersion, with major version 2, is overridden, so ScriptNumber, MethodKind and
 * ScriptCollection come from BaseScriptMethod.
 */
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50694 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(2, 0, 2203, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddTableIfNotExists("CometClients", ("Name", "nvarchar(250)", false, null), ("OwnCustomerI3D", "int", false, null), ("MspCustomerI3D", "int", false, null), ("MspCustomerSiteI3D", "int", true, null), ("Username", "nvarchar(100)", false, null), ("Password", "nvarchar(100)", false, null), ("VaultName", "nvarchar(100)", false, null), ("DestinationGuid", "nvarchar(100)", true, null), ("VaultId", "nvarchar(100)", false, null));
    }
}
