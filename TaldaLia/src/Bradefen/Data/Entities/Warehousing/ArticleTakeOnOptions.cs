/*
 * Options for taking over article values. Its members carry DataMember attributes and are mostly
 * bool switches, plus a VariableAttributesDTO and an account option index. Bools default to false,
 * the index to 0 and VarAttributes to null until assigned.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Warehousing;


namespace Bradefen.Data.Entities.Warehousing
{
    public class ArticleTakeOnOptions
    {
        [DataMember]
        public bool Markup { get; set; }

        [DataMember]
        public bool StorePlace { get; set; }

        [DataMember]
        public bool StorePosition { get; set; }

        [DataMember]
        public bool DeliveryTime { get; set; }

        /// <summary>
        /// The two warranty durations are switched separately, like every other flag here.
        /// </summary>
        [DataMember]
        public bool WarrantyDuration1 { get; set; }

        [DataMember]
        public bool WarrantyDuration2 { get; set; }

        [DataMember]
        public bool DecimalPlace { get; set; }

        [DataMember]
        public bool Vpe { get; set; }

        [DataMember]
        public bool Unit { get; set; }

        [DataMember]
        public bool ChangeableText { get; set; }

        [DataMember]
        public bool NoMixedEk { get; set; }

        [DataMember]
        public bool ScanBarcode { get; set; }

        [DataMember]
        public bool Available { get; set; }

        [DataMember]
        public bool EkisVk { get; set; }

        [DataMember]
        public bool Debiting { get; set; }

        [DataMember]
        public bool Splitable { get; set; }

        [DataMember]
        public bool NoPriceUpdate { get; set; }

        [DataMember]
        public bool EndOfLifeAuto { get; set; }

        [DataMember]
        public bool Picking { get; set; }

        [DataMember]
        public bool Mounted { get; set; }

        /// <summary>
        /// The only nested option object. It starts out null, so it must be assigned before any of
        /// its members are read.
        /// </summary>
        [DataMember]
        public VariableAttributesDTO VarAttributes { get; set; }

        [DataMember]
        public bool WEEE { get; set; }

        [DataMember]
        public bool ForeignCurrency { get; set; }

        [DataMember]
        public bool VAT { get; set; }

        /// <summary>
        /// Plain index that defaults to 0. This class does not check its range against any list of
        /// account options.
        /// </summary>
        [DataMember]
        public int SelectedAccountOptionIndex { get; set; }

        /// <summary>
        /// Account switches for revenue, expense, cost center and cost object. This class does not
        /// link them to SelectedAccountOptionIndex.
        /// </summary>
        [DataMember]
        public bool RevenueAccount { get; set; }

        [DataMember]
        public bool ExpenseAccount { get; set; }

        [DataMember]
        public bool CostCenter { get; set; }

        [DataMember]
        public bool CostObject { get; set; }

        [DataMember]
        public bool IsReversecharge { get; set; }

        [DataMember]
        public bool IsServiceArticle { get; set; }

        [DataMember]
        public bool EVPForVK { get; set; }
    }
}
