/*
 * Kinds of line a customer asset item can be, explicitly numbered 0 through 6.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Items
{
    public enum CustomerAssetItemKind
    {
        GroupItem = 0,

        ArticleItem = 1,

        TextItem = 2,

        DiscountItem = 3,

        TotalItem = 4,

        SubtotalItem = 5,

        TitleItem = 6,
    }
}
