/*
 * Custom device categories for asset management: create a new instance, load by filter, and save
 * one; saving returns nothing.
 */
using System.Collections.Generic;
using Bradefen.Interfaces.Monitoring.Inventories;

namespace Bradefen.Interfaces.Repositories.Monitoring.Inventories;

public interface IAssetManagementCustomDeviceCategoryRepository : IBaseRepository
{
    IAssetManagementCustomDeviceCategory CreateCategory();
    IList<IAssetManagementCustomDeviceCategory> GetCustomDeviceCategories(CustomDeviceCategoryFilter filter);
    void SaveCustomDeviceCategory(IAssetManagementCustomDeviceCategory category);
}
