/*
 * Reads the device tree items matching the predicate that
 * CreateDeviceTreeInformationFilterExpression builds from the filter.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public partial class AssetManagementDeviceBL
    {
        /// <summary>
        /// The device tree items that match the filter (see CreateDeviceTreeInformationFilterExpression).
        /// </summary>
        public async Task<IList<AssetManagementDeviceTreeInformation>> GetAssetManagementDeviceTreeItemsByFilter(AssetManagementDeviceTreeInformationFilter filter)
        {
            // The predicate is built before the query runs, and the DAO's list is returned as it
            // comes.
            return await Session.GetGenericDAO<AssetManagementDeviceTreeInformation>().GetList(CreateDeviceTreeInformationFilterExpression(filter));
        }
    }
}
