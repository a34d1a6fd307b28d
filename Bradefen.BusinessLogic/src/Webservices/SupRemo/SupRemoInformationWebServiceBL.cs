using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.SupremoTimeline.SupremoData;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using Bradefen.Interfaces.SupRemo;
using TaldaLia.Bradefen.WebServices.Entities.SupRemo;
using SupRemoInformation = Bradefen.Data.Entities.SupRemo.SupRemoInformation;

namespace Bradefen.BusinessLogic.WebServices.SupRemo
{
    /// <summary>
    /// The SupRemo remote-support client of each device (its remote id, password, version and state).
    /// </summary>
    public class SupRemoInformationWebServiceBL : AssetManagementItemWebServiceBL<SupRemoInformation, SupRemoInformationDTO>
    {
        public SupRemoInformationWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<SupRemoInformationDTO>> GetSupRemoInformation(SupRemoInformationFilter filter, LoggedInUser user)
        {
            List<int> i3Ds = filter?.I3Ds ?? [];
            List<int> customers = filter?.CustomerI3Ds ?? [];
            List<int> devices = filter?.DeviceI3Ds ?? [];
            return GetDTOList(s => (i3Ds.Count == 0 || i3Ds.Contains(s.I3D))
                && (customers.Count == 0 || customers.Contains(s.CustomerI3D))
                && (devices.Count == 0 || devices.Contains(s.DeviceI3D)));
        }

        /// <summary>
        /// The link that opens a SupRemo connection to the device from the client (scheme riversuite,
        /// the device's remote id and password as query values); null when the device has no SupRemo.
        /// </summary>
        public async Task<string> GetSupRemoRiverSuiteProtocolLink(int deviceI3D)
        {
            SupRemoInformation information = (await DAO.GetList(s => s.DeviceI3D == deviceI3D)).FirstOrDefault();
            if (information == null || string.IsNullOrEmpty(information.RemoteID))
            {
                return null;
            }

            return $"riversuite://supremo?id={Uri.EscapeDataString(information.RemoteID)}&password={Uri.EscapeDataString(information.RemotePassword ?? "")}";
        }

        /// <summary>
        /// Saves the informations; with <paramref name="updateRequestType"/> set, the agents of their
        /// devices are told that their SupRemo settings changed.
        /// </summary>
        public async Task<List<SupRemoInformationDTO>> SaveOrUpdateSupRemoInformation(List<SupRemoInformationDTO> informations, bool updateRequestType)
        {
            List<SupRemoInformationDTO> saved = (await SaveDTOList(informations ?? [])).Data;
            if (updateRequestType && saved.Count > 0)
            {
                List<int> deviceI3Ds = saved.Select(s => s.DeviceI3D).Distinct().ToList();
                var deviceGuids = (await Session.GetGenericDAO<AssetManagementDevice>().GetList(d => deviceI3Ds.Contains(d.I3D) && d.DeviceGuid != null))
                    .Select(d => d.DeviceGuid.Value).ToList();
                await new PermanentLoginTokenBL(Session).UpdateRequestType(deviceGuids, TokenRequestType.SupremoSettingChanged);
            }

            return saved;
        }

        /// <summary>
        /// What the client needs to open a SupRemo connection to the device by token: the device's remote id, the
        /// logged-in user's SupRemo token (its personal data; none without them) and the state of the device's SupRemo
        /// (not installed, without remote id, without password, else all good).
        /// </summary>
        public async Task<Result<SupRemoTokenAuthResponse>> GetSupRemoConnectionToken(int deviceI3D, LoggedInUser user)
        {
            SupRemoInformation information = (await DAO.GetList(s => s.DeviceI3D == deviceI3D)).FirstOrDefault();
            var response = new SupRemoTokenAuthResponse { RemoteId = information?.RemoteID };
            response.SupRemoStatus = information == null ? SupRemoStatus.NotInstalled
                : string.IsNullOrEmpty(information.RemoteID) ? SupRemoStatus.IdMissing
                : string.IsNullOrEmpty(information.RemotePassword) ? SupRemoStatus.PasswordMissing
                : SupRemoStatus.AllGood;
            if (response.SupRemoStatus == SupRemoStatus.AllGood && user?.UserI3D is int userI3D)
            {
                var personalData = await Session.GetGenericDAO<SupremoPersonalData>().GetList(p => p.UserI3D == userI3D);
                response.AuthToken = personalData.FirstOrDefault()?.Token;
            }
            return Result<SupRemoTokenAuthResponse>.AsSuccess(response);
        }

        /// <summary>
        /// Deletes the informations that match the filter; a filter that names nothing deletes nothing.
        /// </summary>
        public async Task DeleteSupRemoInformation(SupRemoInformationFilter filter)
        {
            List<int> i3Ds = filter?.I3Ds ?? [];
            List<int> customers = filter?.CustomerI3Ds ?? [];
            List<int> devices = filter?.DeviceI3Ds ?? [];
            if (i3Ds.Count == 0 && customers.Count == 0 && devices.Count == 0)
            {
                return;
            }

            await DAO.Delete(s => (i3Ds.Count == 0 || i3Ds.Contains(s.I3D))
                && (customers.Count == 0 || customers.Contains(s.CustomerI3D))
                && (devices.Count == 0 || devices.Contains(s.DeviceI3D)));
        }
    }
}
