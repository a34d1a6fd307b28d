/*
 * Pairs an asset kind name with a number.
 */
namespace Bradefen.Data.Entities.Outlook
{
    public class AssetKindResultEntity : BaseEntity
    {
        public int Number { get; set; }

        public string Kind { get; set; }
    }
}
