/*
 * Names the seven columns of a special price table, numbered 0 to 6, each with a German header as
 * Description.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.SpecialPrices
{
    [DataContract]
    public enum SpecialPricesColumns
    {
        [EnumMember(), Description("Artikelcode")]
        ArticleCode = 0,

        [EnumMember(), Description("Berechnung")]
        PriceKind = 1,

        [EnumMember(), Description("Prozent / Preis")]
        Value = 2,

        [EnumMember(), Description("Gültig ab")]
        ValidFrom = 3,

        [EnumMember(), Description("Gültig bis")]
        ValidTo = 4,

        [EnumMember(), Description("Kommentar")]
        Comment = 5,


        /// <summary>
        /// All values are explicit, so a column added after ManufacturerCode keeps the existing
        /// numbers unchanged.
        /// </summary>
        [EnumMember(), Description("Herstellercode")]
        ManufacturerCode = 6,

    }
}
