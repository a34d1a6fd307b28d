/*
 * One counter reading row for the automatic billing import. It holds the raw texts that identify
 * the counter (description, article code, barcode, counter names) next to resolved keys for
 * article, barcode, counter kind, counter and contract. It also carries the reading value and its
 * date, an optional start value, the current state and booking flags.
 */
using Bradefen.Interfaces.CustomerArea;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.AutomaticFactura
{
    [DataContract]
    public class AutomaticFacturaCounterImportDTO : BaseDTO
    {
        #region "Datamembers"

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public string CustomerCounter { get; set; }

        [DataMember]
        public string BradefenCounter { get; set; }

        [DataMember]
        public int? CounterStartValue { get; set; }

        /// <summary>
        /// CounterState and its date are required, while ActualState and ActualStateDate below are
        /// nullable.
        /// </summary>
        [DataMember]
        public int CounterState { get; set; }

        [DataMember]
        public DateTime CounterStateDate { get; set; }

        [DataMember]
        public int? ActualState { get; set; }

        [DataMember]
        public DateTime? ActualStateDate { get; set; }

        [DataMember]
        public int? CustomerNumber { get; set; }

        [DataMember]
        public int? MasterDataListNumber { get; set; }

        [DataMember]
        public int? ContractNumber { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public int BarcodeI3D { get; set; }

        /// <summary>
        /// Has no DataMember, so ImportState stays on the side that sets it and deserializes as 0.
        /// </summary>
        public int ImportState { get; set; }

        [DataMember]
        public int CounterKindI3D { get; set; }

        [DataMember]
        public int CounterI3D { get; set; }

        [DataMember]
        public int ContractI3D
        {
            get; set;
        }

        [DataMember]
        public int ZenvirixImportedI3D
        {
            get; set;
        }

        [DataMember]
        public bool WithStartValue { get; set; }

        [DataMember]
        public bool Booked { get; set; }

        #endregion
    }
}
