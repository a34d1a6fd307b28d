using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper;

namespace Bradefen.Host.Tests.WebServices;

/// <summary>
/// Filter rules of the asset inventory REST operations that answer before any database access.
/// </summary>
public class AssetInventoryRestTests
{
    [Fact]
    public async Task Empty_patch_filter_deletes_nothing_and_zero_page_size_is_refused()
    {
        using var service = new BradefenRestService();

        var delete = await service.DeletAssetManagementPatchesByFilter(new Request<AssetManagementPatchFilter> { Data = new AssetManagementPatchFilter() });
        var page = await service.GetAssetManagementVirtualLunsDetailsByFilter(new Request<AssetManagementVirtualLunsRequestDTO>
        {
            Data = new AssetManagementVirtualLunsRequestDTO { IsPaging = true, PageFilter = new Bradefen.Common.PagingFilter { Page = 1, EntriesPerPage = 0 } }
        });

        Assert.Equal(StatusCode.Failed, delete.Status);
        Assert.Equal((StatusCode.Failed, "EntriesPerPage must be greater than 0."), (page.Status, page.Message));
    }
}
