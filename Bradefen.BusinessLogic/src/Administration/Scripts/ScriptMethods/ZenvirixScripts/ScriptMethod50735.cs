/*
 * Overrides ExecuteScript instead of yielding SQL. It passes the DAO session to
 * ScriptHelpers.AlterColumnTypeIndexSafe to retype CustomerSiteSpecialDeviceConfigurations.IpRange
 * to NVARCHAR(1024) NULL, then returns that helper's Result unchanged, so any failure it reports
 * reaches the caller as is.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50735 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2303);

        public override async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result = await ScriptHelpers.AlterColumnTypeIndexSafe(
            session,
            "CustomerSiteSpecialDeviceConfigurations",
            "IpRange",
            "NVARCHAR(1024) NULL"
        );
            return result;
        }
    }
}
