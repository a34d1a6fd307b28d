/*
 * Turns an UpdatableProduct value into its display text through a fixed static lookup table, for
 * example ServiceBoard into "Service-Board".
 */
using System;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Updates
{
    public static class UpdatableProductExtensions
    {
        private static readonly Dictionary<UpdatableProduct, string> _nameMapping = new Dictionary<UpdatableProduct, string>
        {
            { UpdatableProduct.OutlookAddIn, "Outlook Add-In" },
            { UpdatableProduct.ServiceBoard, "Service-Board" }
        };

        public static string GetName(this UpdatableProduct product)
        {
            // Any product missing from the table, including a newly added enum member, throws
            // InvalidOperationException instead of returning null, so each new member needs an
            // entry in _nameMapping.
            if (!_nameMapping.ContainsKey(product))
            {
                throw new InvalidOperationException($"Name of {nameof(UpdatableProduct)} {Enum.GetName(typeof(UpdatableProduct), product)} not found.");
            }

            return _nameMapping[product];
        }
    }
}
