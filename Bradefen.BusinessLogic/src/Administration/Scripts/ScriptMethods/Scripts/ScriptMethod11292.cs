/*
 * Copies four passwords from older settings into newer ones, then blanks two of the older ones,
 * all through AppSettingsBL on the given session; it overrides ExecuteScript instead of yielding
 * SQL. Old and new values are read first and the new keys are opened for update. A new key is
 * filled only when its current value is null, empty or whitespace, and the old value is passed
 * through CryptoControl.EncryptToString before it is written. The new settings are saved before
 * the old ones are cleared, and the method returns success once both saves complete.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.Common.TextCoding;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;
using ID = Bradefen.Interfaces.Administration.Settings.ApplicationSettingID;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11292 : BaseScriptMethod
    {
        public override int ScriptNumber { get => 11292; }

        public override Version ApplicationVersion { get => new(2, 0, 2206); }

        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get { return ScriptCollectionSource.SQLScriptCollection4; }
        }

        public override async Task<Result> ExecuteScript(DAOSession session)
        {
            AppSettingsBL settingsBL = new AppSettingsBL(session);
            //copying passwords to new seettings
            SettingsCollection oldPasswords = await settingsBL.GetSettings(AppSettingsConst.CopSettings,
                AppSettingsConst.EgisPassword);
            // The COP and EGIS sources use AppSettingsConst keys, while the EDI and SecDispatch
            // sources use ApplicationSettingID keys; only this second pair is cleared at the end.
            SettingsCollection oldIdPasswords = await settingsBL.GetSettings(ID.EGISValPasswordSF, ID.SecDispatchKeyValue);

            SettingsCollection newPasswords = await settingsBL.GetSettings(ID.COPValPassword,
                ID.EGISValPassword, ID.EDIValPassword, ID.SecDispatchKeyPassword);

            // Current values are checked in newPasswords, while changes go to this separate update
            // collection.
            UpdateSettingsCollection newPasswordsUpdate = await settingsBL.GetSettingsForUpdate(ID.COPValPassword,
                ID.EGISValPassword, ID.EDIValPassword, ID.SecDispatchKeyPassword);

            // A non-blank value wins: if COPValPassword already holds text it is kept, while an
            // empty or "   " value is replaced by the encrypted old COP setting.
            if (string.IsNullOrWhiteSpace(newPasswords.GetString(ID.COPValPassword, string.Empty)))
            {
                newPasswordsUpdate.UpdateString(ID.COPValPassword, CryptoControl.EncryptToString(oldPasswords.GetString(AppSettingsConst.CopSettings)));
            }

            if (string.IsNullOrWhiteSpace(newPasswords.GetString(ID.EGISValPassword, string.Empty)))
            {
                newPasswordsUpdate.UpdateString(ID.EGISValPassword, CryptoControl.EncryptToString(oldPasswords.GetString(AppSettingsConst.EgisPassword)));
            }

            if (string.IsNullOrWhiteSpace(newPasswords.GetString(ID.EDIValPassword, string.Empty)))
            {
                newPasswordsUpdate.UpdateString(ID.EDIValPassword, CryptoControl.EncryptToString(oldIdPasswords.GetString(ID.EGISValPasswordSF, string.Empty)));
            }

            if (string.IsNullOrWhiteSpace(newPasswords.GetString(ID.SecDispatchKeyPassword, string.Empty)))
            {
                newPasswordsUpdate.UpdateString(ID.SecDispatchKeyPassword, CryptoControl.EncryptToString(oldIdPasswords.GetString(ID.SecDispatchKeyValue, string.Empty)));
            }

            await newPasswordsUpdate.SaveSettings();


            //clear previouse passwords
            UpdateSettingsCollection oldPasswordsUpdate = await settingsBL.GetSettingsForUpdate(ID.EGISValPasswordSF, ID.SecDispatchKeyValue);
            oldPasswordsUpdate.UpdateString(ID.EGISValPasswordSF, "");
            oldPasswordsUpdate.UpdateString(ID.SecDispatchKeyValue, "");
            await oldPasswordsUpdate.SaveSettings();

            return Result.AsSuccess();
        }
    }
}
