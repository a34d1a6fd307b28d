/*
 * Carries one serializable row that links a master data list, contract, contract item, counter,
 * article and counter pool to their free counts, counter kind, description and pool price.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.AutomaticFactura
{
    #region using

    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class AutomaticFacturaCounterFreeCount
    {
        [DataMember]
        public int MasterDataListI3D { get; set; }

        [DataMember]
        public int ContractI3D { get; set; }

        [DataMember]
        public int ContractItemI3D { get; set; }

        [DataMember]
        public int CounterI3D { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        /// <summary>
        /// Two separate free counts are kept, one at position level and one at pool level, and
        /// nothing here relates the two.
        /// </summary>
        [DataMember]
        public int PosFreeCount { get; set; }

        [DataMember]
        public int PoolFreeCount { get; set; }

        [DataMember]
        public int CounterKind { get; set; }

        [DataMember]
        public string CounterDescription { get; set; }

        [DataMember]
        public decimal PoolPrice { get; set; }

        [DataMember]
        public int CounterPoolI3D { get; set; }
    }
}
