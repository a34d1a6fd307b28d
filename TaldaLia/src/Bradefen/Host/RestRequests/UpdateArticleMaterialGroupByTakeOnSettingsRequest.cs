/*
 * Carries an array of article keys, one material group DTO and article take-on options; the
 * property names are lowercase.
 */
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Data.WebServices.Merchandise.MaterialGroups;

namespace Bradefen.Host.RestRequests
{
    public class UpdateArticleMaterialGroupByTakeOnSettingsRequest
    {
        public int[] articleI3DList { get; set; }
        public MaterialGroupDTO materialGroup { get; set; }
        public ArticleTakeOnOptions takeOnOptions { get; set; }
    }
}
