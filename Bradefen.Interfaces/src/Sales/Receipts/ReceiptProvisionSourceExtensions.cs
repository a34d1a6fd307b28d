/*
 * Maps a provision source to German display text; the material-group variant lists the given group
 * names instead of the generic label and falls back to the plain text for every other source.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.Interfaces.Sales.Receipts
{
    public static class ReceiptProvisionSourceExtensions
    {
        public static string ToDisplayText(this ReceiptProvisionSource self)
        {
            switch (self)
            {
                case ReceiptProvisionSource.All:
                    return "Alles";
                case ReceiptProvisionSource.ProductsOnly:
                    return "Alles außer Dienstleistung";
                case ReceiptProvisionSource.ServiceOnly:
                    return "Nur Dienstleistung";
                case ReceiptProvisionSource.MaterialGroups:
                    return "Bestimmte Warengruppen";
                default:
                    return string.Empty;
            }
        }

        public static string ToDisplayTextWithMaterialGroups(this ReceiptProvisionSource self, IEnumerable<string> materialGroups)
        {
            if (self == ReceiptProvisionSource.MaterialGroups)
            {
                // Each name is trimmed and joined with comma and space, so " A " and "B" become
                // "Warengruppen: A, B"; a null sequence or null name throws here.
                return "Warengruppen: " + string.Join(", ", materialGroups.Select(f=>f.Trim()));
            }

            return ToDisplayText(self);
        }
    }
}
