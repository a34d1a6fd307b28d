using System.Collections.Generic;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Each method gets the generic data-access object for this entity from the session passed in.
    /// </summary>
    public class AssetManagementDefaultCheckConfigurationBL : BaseBL
    {
        public AssetManagementDefaultCheckConfigurationBL(DAOSession session) : base(session)
        {
        }

        public AssetManagementDefaultCheckConfiguration GetAssetManagementDefaultCheckConfigurationById(int Id)
        {
            return Session.GetGenericDAO<AssetManagementDefaultCheckConfiguration>().GetById(Id);
        }

        public IList<AssetManagementDefaultCheckConfiguration> GetAllAssetManagementDefaultCheckConfigurations()
        {
            return Session.GetGenericDAO<AssetManagementDefaultCheckConfiguration>().GetList();
        }

        public AssetManagementDefaultCheckConfiguration SaveAssetManagementDefaultCheckConfiguration(AssetManagementDefaultCheckConfiguration assetManagementDefaultCheckConfiguration, bool flush)
        {
            // The last argument passed to SaveOrUpdate is always false here; flush is passed
            // through from the caller.
            return Session.GetGenericDAO<AssetManagementDefaultCheckConfiguration>().SaveOrUpdate(assetManagementDefaultCheckConfiguration, flush, false);
        }

        public bool DeleteAssetManagementDefaultCheckConfigurationById(int Id)
        {
            // Only a positive Id reaches the data layer; zero or a negative Id returns false with
            // no lookup.
            if (Id > 0)
            {
                var assetManagementDefaultCheckConfiguration = Session.GetGenericDAO<AssetManagementDefaultCheckConfiguration>().GetById(Id);

                Session.GetGenericDAO<AssetManagementDefaultCheckConfiguration>().Delete(assetManagementDefaultCheckConfiguration, false);

                // True means a delete was attempted for a positive Id, not that a row was found
                // and removed.
                return true;
            }

            return false;
        }
    }
}
