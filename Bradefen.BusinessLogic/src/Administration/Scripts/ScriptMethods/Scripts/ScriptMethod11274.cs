/*
 * Seeds three mail templates of kind MailForwardingJob while the update runs, by overriding
 * ExecuteScript instead of returning SQL text. Each call hands ScriptHelpers.InsertMailTemplate
 * two SQL queries that read ValueText from dbo.ApplicationSettings rows, the object kind, a
 * default value and a distinguishing number 1, 2 or 3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Mail.Templates;
using NLog;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11274 : BaseScriptMethod
    {
        public override int ScriptNumber => 11274;
        public override Version ApplicationVersion => new Version(2, 0, 2204, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        
        public override async Task<Bradefen.Interfaces.BL.Result> ExecuteScript(DAOSession session)
        {
            // The calls are awaited one after another on the same session, and nothing catches
            // exceptions, so one thrown by any call leaves ExecuteScript before the later
            // templates are inserted.
            await ScriptHelpers.InsertMailTemplate(session, "SELECT ValueText FROM dbo.ApplicationSettings WHERE I3D = 10092", "SELECT ValueText FROM dbo.ApplicationSettings WHERE I3D = 10093", BradefenObjectKindNumeric.MailForwardingJob, default, 1);
            await ScriptHelpers.InsertMailTemplate(session, "SELECT ValueText FROM dbo.ApplicationSettings WHERE I3D = 10104", "SELECT ValueText FROM dbo.ApplicationSettings WHERE I3D = 10105", BradefenObjectKindNumeric.MailForwardingJob, default, 2);
            await ScriptHelpers.InsertMailTemplate(session, "SELECT ValueText FROM dbo.ApplicationSettings WHERE I3D = 10106", "SELECT ValueText FROM dbo.ApplicationSettings WHERE I3D = 10107", BradefenObjectKindNumeric.MailForwardingJob, default, 3);
            
            return Bradefen.Interfaces.BL.Result.AsSuccess();
        }
    }
}
