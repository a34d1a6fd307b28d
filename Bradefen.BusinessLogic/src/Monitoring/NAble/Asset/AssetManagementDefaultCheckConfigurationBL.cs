/*
 * Wraps the session's generic DAO for asset management default check configurations, offering
 * lookup by id, listing, save-or-update and delete by id; each method fetches the DAO from the
 * Session inherited from BaseBL.
 */
using System.Collections.Generic;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public class AssetManagementDefaultCheckConfigurationBL : BaseBL
    {
        public AssetManagementDefaultCheckConfigurationBL(DAOSession session) : base(session)
        {
        }

        public async Task<AssetManagementDefaultCheckConfiguration> GetAssetManagementDefaultCheckConfigurationById(int Id)
        {
            return await Session.GetGenericDAO<AssetManagementDefaultCheckConfiguration>().GetById(Id);
        }

        public async Task<IList<AssetManagementDefaultCheckConfiguration>> GetAllAssetManagementDefaultCheckConfigurations()
        {
            return await Session.GetGenericDAO<AssetManagementDefaultCheckConfiguration>().GetList();
        }

        /// <summary>
        /// The flush flag is passed straight to SaveOrUpdate, so the caller decides when changes
        /// are written; the entity the DAO returns is handed back.
        /// </summary>
        public async Task<AssetManagementDefaultCheckConfiguration> SaveAssetManagementDefaultCheckConfiguration(AssetManagementDefaultCheckConfiguration assetManagementDefaultCheckConfiguration, bool flush)
        {
            return await Session.GetGenericDAO<AssetManagementDefaultCheckConfiguration>().SaveOrUpdate(assetManagementDefaultCheckConfiguration, flush, false);
        }

        public async Task<bool> DeleteAssetManagementDefaultCheckConfigurationById(int Id)
        {
            // An Id of 0 or below returns false without touching the DAO; a positive Id loads the
            // entity, deletes it and returns true.
            if (Id > 0)
            {
                var assetManagementDefaultCheckConfiguration = await Session.GetGenericDAO<AssetManagementDefaultCheckConfiguration>().GetById(Id);

                await Session.GetGenericDAO<AssetManagementDefaultCheckConfiguration>().Delete(assetManagementDefaultCheckConfiguration, false);

                return true;
            }

            return false;
        }
    }
}
