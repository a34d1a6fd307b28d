using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.Core;
using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using Bradefen.DAO;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.DocuBoard.AntiVirus
{
    /// <summary>
    /// G DATA: the acceptances of its licence (EULA), kept as a list in the application setting
    /// GDataEula, and the antivirus information of the devices.
    /// </summary>
    public class GDataBL : BaseBL
    {
        private readonly AppSettingsBL _appSettingsBL;

        public GDataBL(DAOSession session) : base(session)
        {
            _appSettingsBL = new AppSettingsBL(Session);
        }

        /// <summary>
        /// Every acceptance stored so far; null data when none is stored yet.
        /// </summary>
        public async Task<Result<List<GDataEulaAccepted>>> GetGDataEulaAccepted()
        {
            var settings = await _appSettingsBL.GetSettings(ApplicationSettingID.GDataEula);
            var json = settings.GetLargeString(ApplicationSettingID.GDataEula);
            return Result<List<GDataEulaAccepted>>.AsSuccess(string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<List<GDataEulaAccepted>>(json));
        }

        /// <summary>
        /// Adds the acceptance to the stored ones.
        /// </summary>
        public async Task<Result> SetGDataEulaAccepted(GDataEulaAccepted eulaAccepted)
        {
            var settings = await _appSettingsBL.GetSettingsForUpdate(ApplicationSettingID.GDataEula);
            var json = settings.GetLargeString(ApplicationSettingID.GDataEula);
            var accepted = string.IsNullOrEmpty(json) ? new List<GDataEulaAccepted>() : JsonConvert.DeserializeObject<List<GDataEulaAccepted>>(json);
            accepted.Add(eulaAccepted);

            settings.UpdateLargeString(ApplicationSettingID.GDataEula, JsonConvert.SerializeObject(accepted));
            await settings.SaveSettings();
            return Result.AsSuccess();
        }

        /// <summary>
        /// Deletes the antivirus information of the device.
        /// </summary>
        public Task<int> DeleteAntivirusDeviceInformation(int deviceI3D)
        {
            return Session.GetGenericDAO<AntivirusDeviceInformation>().Delete(i => i.DeviceI3D == deviceI3D);
        }
    }
}
