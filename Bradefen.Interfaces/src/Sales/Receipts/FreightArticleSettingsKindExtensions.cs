/*
 * Gives the German display caption for a freight article setting kind; only Customer and
 * ExtendedSearch have captions, and every other value shows its enum name via ToString().
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public static class FreightArticleSettingsKindExtensions
    {
        public static string GetDisplayText(this FreightArticleSettingKind self)
        {
            switch (self)
            {
                case FreightArticleSettingKind.Customer:
                    return "Kunden";
                case FreightArticleSettingKind.ExtendedSearch:
                    return "erweiterte Suche";
                default:
                    return self.ToString();
            }
        }
    }
}
