using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.Helpers;
using Bradefen.BusinessLogic.WebServices.DocuBoard.AntiVirus;
using Bradefen.Core;
using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using Bradefen.DAO;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;
using Bradefen.Office.Client.Data.Actions.GData;
using Bradefen.Office.Client.Licensing;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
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
        /// Sends the G DATA statistics of this installation (identified by its hardware ids) to the vendor's office
        /// service: per business account that is not disabled, its reference number and its devices active this month.
        /// Without such an account nothing is sent (false). An unreachable service throws an OfficeException.
        /// </summary>
        public async Task<bool> CreateGDataCustomerStatisticsEntry()
        {
            var accounts = await Session.GetGenericDAO<GDataBusinessAccount>().GetList(a => !a.IsDisabled);
            if (accounts.Count == 0)
            {
                return false;
            }

            var counts = (await new GDataWebServiceBL(Session).GetGDataActiveDeviceCounts()).ThisMonthCounts;
            await OfficeClientHelper.CreateClientWithProxy().SaveGDataCustomerStatistics(new SaveGDataCustomerStatisticsActionRequest
            {
                Timestamp = DateTime.Now,
                HardwareIds = HardwareIdGenerator.GetAllHardwareIds().Select(x => x.ToString()).ToList(),
                BusinessAccountStatistics = accounts.Select(account =>
                {
                    var count = counts.FirstOrDefault(c => c.BusinessAccountI3D == account.I3D);
                    return new SaveGDataBusinessAccountStatisticsActionRequest
                    {
                        ReferenceNumber = account.ReferenceNumber,
                        Count = count?.Count ?? 0,
                        CountServers = count?.CountServers ?? 0,
                        CountWorkstations = count?.CountWorkstations ?? 0,
                        CountWebContentControl = count?.CountWebContentControl ?? 0
                    };
                }).ToList()
            });
            return true;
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
