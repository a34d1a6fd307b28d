using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.WinUpdate.Update;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate;

/// <summary>
/// The Windows-update policy and categories of one device.
/// </summary>
public partial class WindowsUpdateCollectionWebServiceBL
{
    /// <summary>
    /// The policy that the assignment hierarchy picks for the device, with its settings; null for an
    /// unknown device or one without an assignment.
    /// </summary>
    public async Task<WindowsUpdatePolicyDTO?> GetWindowsUpdatePolicyForDevice(int deviceI3D)
    {
        var device = await _deviceBl.GetAssetMangementDeviceByI3D(deviceI3D);
        return device == null ? null : await GetRelevantPolicyFromHierarchicalAssignments(device);
    }

    /// <summary>
    /// The categories of the updates inventoried on the device, each once, by name.
    /// </summary>
    public async Task<List<WindowsUpdateCategoryDTO>> GetAllWindowsUpdateCategoriesForGivenDevice(int deviceI3D)
    {
        var updateI3Ds = (await Session.GetGenericDAO<WindowsUpdateDeviceInformation>().GetList(x => x.DeviceI3D == deviceI3D))
            .Select(x => x.WinUpdateI3D).Distinct().ToList();
        var categoryI3Ds = new List<int>();
        foreach (var batch in updateI3Ds.Batch(500))
        {
            var batchI3Ds = batch.ToList();
            categoryI3Ds.AddRange((await Session.GetGenericDAO<WindowsUpdateCategoryToUpdate>().GetList(x => batchI3Ds.Contains(x.WindowsUpdateI3D)))
                .Select(x => x.WindowsUpdateCategoryI3D));
        }
        categoryI3Ds = categoryI3Ds.Distinct().ToList();
        var categories = categoryI3Ds.Count == 0
            ? new List<WindowsUpdateCategory>()
            : await Session.GetGenericDAO<WindowsUpdateCategory>().GetList(x => categoryI3Ds.Contains(x.I3D));
        return ObjectMapper.Map<IList<WindowsUpdateCategory>, List<WindowsUpdateCategoryDTO>>(categories.OrderBy(x => x.Name).ToList());
    }
}
