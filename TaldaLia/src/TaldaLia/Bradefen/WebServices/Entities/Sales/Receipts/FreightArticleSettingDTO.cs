/*
 * Serializable freight article setting with an active flag, a kind and optional customer and
 * extended account search references, followed by two parallel price rules, sale and purchase,
 * each pairing a use-percentage flag with a percentage and minimum and maximum cost values. Two
 * further flags follow: one to set the sales price to zero and one to allow manual changes.
 */
using Bradefen.Interfaces.Sales.Receipts;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class FreightArticleSettingDTO :BaseDTO
    {
        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public FreightArticleSettingKind Kind { get; set; }

        /// <summary>
        /// Nullable, so no customer is sent as null rather than as 0; the same holds for
        /// ExtendedAccountSearchI3D.
        /// </summary>
        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public int? ExtendedAccountSearchI3D { get; set; }

        [DataMember]
        public bool SalePriceUsePercentage { get; set; }

        [DataMember]
        public double SalePricePercentage { get; set; }

        [DataMember]
        public double SalePriceMaxCost { get; set; }

        [DataMember]
        public double SalePriceMinCost { get; set; }

        [DataMember]
        public bool PurchasePriceUsePercentage { get; set; }

        [DataMember]
        public double PurchasePricePercentage { get; set; }

        [DataMember]
        public double PurchasePriceMaxCost { get; set; }

        [DataMember]
        public double PurchasePriceMinCost { get; set; }

        [DataMember]
        public bool SetSalesPriceToZero { get; set; }

        [DataMember]
        public bool SalesPriceCanBeChangedManually { get; set; }
    }
}
