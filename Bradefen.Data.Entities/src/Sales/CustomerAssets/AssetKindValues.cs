/*
 * Maps customer asset kinds to German display names, such as offer, order and invoice, through two
 * static overloads: one keyed by AssetKindEnum and one by BradefenObjectKindNumeric. Both
 * overloads repeat the same name strings, so changing a name in one switch but not the other makes
 * them disagree. Any value that neither switch lists yields an empty string rather than an
 * exception.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.CustomerAssets;

namespace Bradefen.Data.Entities.Sales.CustomerAssets
{
    /// <summary>
    /// Has only static members, so callers use it without creating an instance.
    /// </summary>
    public sealed class AssetKindValues
    {
        /// <summary>
        /// Picks the name with a switch over the listed kinds. For example, AssetKindEnum.Invoice
        /// returns "Rechnung". A value cast from an integer that matches no case falls through to
        /// the default, as does any enum member not listed here.
        /// </summary>
        public static string GetAssetName(AssetKindEnum AssetKind)
        {
            switch (AssetKind)
            {
                case AssetKindEnum.Offer:
                    {
                        return "Angebot";
                    }

                case AssetKindEnum.Order:
                    {
                        return "Auftrag";
                    }

                case AssetKindEnum.DeliveryList:
                    {
                        return "Lieferschein";
                    }

                case AssetKindEnum.PickupList:
                    {
                        return "Abholschein";
                    }

                case AssetKindEnum.Invoice:
                    {
                        return "Rechnung";
                    }

                case AssetKindEnum.CreditVoucher:
                    {
                        return "Gutschrift";
                    }

                case AssetKindEnum.Contract:
                    {
                        return "Vertrag";
                    }

                // Unmatched kinds return an empty string, so callers that display the result must
                // handle a blank name.
                default:
                    {
                        return "";
                    }
            }
        }

        /// <summary>
        /// Matches by casting AssetKindEnum members to BradefenObjectKindNumeric, so this only works
        /// while both enums share the same underlying numbers for these kinds.
        /// </summary>
        public static string GetAssetName(BradefenObjectKindNumeric assetKind)
        {
            switch (assetKind)
            {
                // The case labels are constant casts, so the compiler rejects two labels that come
                // out as the same number.
                case ((BradefenObjectKindNumeric)AssetKindEnum.Offer):
                    {
                        return "Angebot";
                    }

                case ((BradefenObjectKindNumeric)AssetKindEnum.Order):
                    {
                        return "Auftrag";
                    }

                case ((BradefenObjectKindNumeric)AssetKindEnum.DeliveryList):
                    {
                        return "Lieferschein";
                    }

                case ((BradefenObjectKindNumeric)AssetKindEnum.PickupList):
                    {
                        return "Abholschein";
                    }

                case ((BradefenObjectKindNumeric)AssetKindEnum.Invoice):
                    {
                        return "Rechnung";
                    }

                case ((BradefenObjectKindNumeric)AssetKindEnum.CreditVoucher):
                    {
                        return "Gutschrift";
                    }

                case ((BradefenObjectKindNumeric)AssetKindEnum.Contract):
                    {
                        return "Vertrag";
                    }

                // MasterDataListClass (Stammblatt) exists only in BradefenObjectKindNumeric, so this overload covers one
                // kind more than the AssetKindEnum overload.
                case BradefenObjectKindNumeric.MasterDataListClass:
                    {
                        return "Stammblatt";
                    }

                // Reached for every BradefenObjectKindNumeric value other than the eight listed
                // above.
                default:
                    {
                        return "";
                    }
            }
        }
    }
}
