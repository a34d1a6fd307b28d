/*
 * Has the same shape as the material group request, but sends a secondary material group DTO under
 * the name secMaterialGroupPreview.
 */
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Data.WebServices.Merchandise.MaterialGroups;

namespace Bradefen.Host.RestRequests
{
    public class UpdateArticleSecondaryMaterialGroupByTakeOnSettingsRequest
    {
        public int[] articleI3DList { get; set; }
        public SecondaryMaterialGroupDTO secMaterialGroupPreview { get; set; }
        public ArticleTakeOnOptions takeOnOptions { get; set; }
    }
}
