/*
 * Reads, saves and deletes SupRemo settings through the base class's DTO helpers and DAO; reading
 * and deleting go by settings ids only.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.DAO;
using Bradefen.Interfaces.SupRemo;
using TaldaLia.Bradefen.WebServices.Entities.SupRemo;
using SupRemoSettings = Bradefen.Data.Entities.SupRemo.SupRemoSettings;

namespace Bradefen.BusinessLogic.WebServices.SupRemo
{
    /// <summary>
    /// The SupRemo settings (download links, own password, permission requests).
    /// </summary>
    public class SupRemoSettingsWebServiceBL : AssetManagementItemWebServiceBL<SupRemoSettings, SupRemoSettingsDTO>
    {
        public SupRemoSettingsWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<SupRemoSettingsDTO>> GetSupRemoSettings(SupRemoSettingsFilter filter)
        {
            // A null filter or an empty id list sets no limit, so every settings row is returned.
            List<int> i3Ds = filter?.I3Ds ?? [];
            return GetDTOList(s => i3Ds.Count == 0 || i3Ds.Contains(s.I3D));
        }

        public async Task<SupRemoSettingsDTO> SaveOrUpdateSupRemoSettings(SupRemoSettingsDTO settings)
        {
            // Returns only the Data part of the result from SaveDTOResult.
            return (await SaveDTOResult(settings)).Data;
        }

        /// <summary>
        /// Deletes the settings named in the filter; a filter that names none deletes nothing.
        /// </summary>
        public async Task DeleteSupRemoSettings(SupRemoSettingsFilter filter)
        {
            List<int> i3Ds = filter?.I3Ds ?? [];
            if (i3Ds.Count > 0)
            {
                await DAO.Delete(s => i3Ds.Contains(s.I3D));
            }
        }
    }
}
