/*
 * Creates the account-access notification mail template during the update by calling
 * ScriptHelpers.InsertMailTemplate with ObjectKind, SubObjectKind and ObjectI3D taken from
 * MailTemplateReferences.Account.Notification, then reports success.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Mail.Templates;
using BasicSettings = Bradefen.BusinessLogic.Administration.Settings.AppSettingsConst;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11281 : BaseScriptMethod
    {
        public override int ScriptNumber => 11281;
        public override Version ApplicationVersion => new Version(2, 0, 2205, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        
        public override async Task<Result> ExecuteScript(DAOSession session)
        {
            // An empty string goes in the first query slot; the second reads WertMemo from
            // dbo.Stammdat, with the I3D built by casting
            // BasicSettings.AccountAccessNotificationPersonal to int and interpolating it into the
            // SQL text.
            await ScriptHelpers.InsertMailTemplate(session, "", $"SELECT WertMemo FROM dbo.Stammdat WHERE I3D = {(int)BasicSettings.AccountAccessNotificationPersonal}", MailTemplateReferences.Account.Notification.ObjectKind, MailTemplateReferences.Account.Notification.SubObjectKind, MailTemplateReferences.Account.Notification.ObjectI3D);
            
            return Result.AsSuccess();
        }
    }
}
