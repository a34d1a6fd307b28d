/*
 * Describes one position template of a contract type as a data contract. Every value-type member
 * is nullable, so a position may omit its article, quantity or VAT data. Quantity and VATRate are
 * doubles. The font settings are FontName plus int values for color, style and size.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public class ContractTypePositionDTO : BaseDTO
    {
        [DataMember]
        public int? PositionOrder { get; set; }

        [DataMember]
        public int? ArticleI3D { get; set; }

        [DataMember]
        public int? CostObjectI3D { get; set; }

        [DataMember]
        public int? CostCenterI3D { get; set; }

        [DataMember]
        public double? Quantity { get; set; }

        [DataMember]
        public int? CalculationPurchasePriceBase { get; set; }

        [DataMember]
        public int? CalculationBasePrice { get; set; }

        [DataMember]
        public int? VATI3D { get; set; }

        [DataMember]
        public double? VATRate { get; set; }

        [DataMember]
        public string WEEE { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string FontName { get; set; }

        [DataMember]
        public int? FontColor { get; set; }

        [DataMember]
        public int? FontStyle { get; set; }

        [DataMember]
        public int? FontSize { get; set; }

        [DataMember]
        public int? ArticlePositionKind { get; set; }
    }
}
