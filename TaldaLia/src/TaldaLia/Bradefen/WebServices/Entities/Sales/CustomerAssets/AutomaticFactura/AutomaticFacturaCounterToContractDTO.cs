using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Bradefen.Interfaces.CustomerArea;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.AutomaticFactura
{
    /// <summary>
    /// DTO für ein Objekt "AutomaticFacturaCounterToContractDTO"
    /// </summary>
    [DataContract]
    public class AutomaticFacturaCounterToContractDTO : BaseDTO
    {
        #region "Datamembers"
        /// <summary>
        /// Vertrag
        /// </summary>
        [DataMember]
        public int ContractI3D { get; set; }
        /// <summary>
        /// Vertragsposition
        /// </summary>
        [DataMember]
        public int ContractItemI3D { get; set; }
        /// <summary>
        /// Vertragsnummer
        /// </summary>
        [DataMember]
        public int? ContractNumber { get; set; }
        /// <summary>
        /// Name des Vertrages
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// Vertragsart
        /// </summary>
        [DataMember]
        public string ContractKindName { get; set; }
        /// <summary>
        /// Zählwerk
        /// </summary>
        [DataMember]
        public int CounterI3D { get; set; }
        /// <summary>
        /// Name
        /// </summary>
        [DataMember]
        public string CounterName { get; set; }
        /// <summary>
        /// Gerätestamm
        /// </summary>
        [DataMember]
        public int MasterDataListI3D { get; set; }
        /// <summary>
        /// Letzter Eintrag
        /// </summary>
        [DataMember]
        public DateTime? LastEntryDate { get; set; }
        /// <summary>
        /// Letzter Eintrag
        /// </summary>
        [DataMember]
        public int LastEntryValue { get; set; }
        /// <summary>
        /// abgerechnet
        /// </summary>
        [DataMember]
        public int Billed { get; set; }
        /// <summary>
        /// Aktiver Zähler
        /// </summary>
        [DataMember]
        public int ActiveCounter { get; set; }
        /// <summary>
        /// Herausgenommener Zähler
        /// </summary>
        [DataMember]
        public int RemovedCounter { get; set; }
        /// <summary>
        /// Startdatum Zählerabrechnung
        /// </summary>
        [DataMember]
        public DateTime? StartCalculateDate { get; set; }
        /// <summary>
        /// Zählerstand
        /// </summary>
        [DataMember]
        public int StartCalculateValue { get; set; }
        /// <summary>
        /// NewDate and NewValue are nullable and play no part in ToCalculate.
        /// </summary>
        [DataMember]
        public DateTime? NewDate { get; set; }
        [DataMember]
        public int? NewValue { get; set; }
        /// <summary>
        /// Artikel
        /// </summary>
        [DataMember]
        public int ArticleI3D { get; set; }
        /// <summary>
        /// Artikelnummer
        /// </summary>
        [DataMember]
        public string ArticleCode { get; set; }
        [DataMember]
        public int BarcodeI3D { get; set; }
        /// <summary>
        /// Kundenzählwerk
        /// </summary>
        [DataMember]
        public string Barcode { get; set; }
        /// <summary>
        /// Kunde
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }
        /// <summary>
        /// Kundenname
        /// </summary>
        [DataMember]
        public string CustomerName { get; set; }
        /// <summary>
        /// Kundenpreisgruppe
        /// </summary>
        [DataMember]
        public int CustomerPriceGroup { get; set; }
        /// <summary>
        /// Freigrenze Pos.
        /// </summary>
        [DataMember]
        public int? FreeCountPos { get; set; }
        /// <summary>
        /// Freigrenze Kopf
        /// </summary>
        [DataMember]
        public int? FreeCountHead { get; set; }
        /// <summary>
        /// Zählerart
        /// </summary>
        [DataMember]
        public int CounterKindI3D { get; set; }
        /// <summary>
        /// Herausgenommen Grund
        /// </summary>
        [DataMember]
        public string Reason { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public bool IsAutomaticallyImported { get; set; }
        [DataMember]
        public int? DeleteKind { get; set; }
        [DataMember]
        public int? ImportID { get; set; }
        [DataMember]
        public int Booked { get; set; }
        #endregion

        /// <summary>
        /// Units counted since the calculation start, for example LastEntryValue 1500 minus
        /// StartCalculateValue 1200 gives 300. The result is negative if the last entry lies below
        /// the start value. This is not a DataMember, so it is computed locally and never sent.
        /// </summary>
        public int ToCalculate
        {
            get
            {
                return LastEntryValue - StartCalculateValue;
            }
        }

        /// <summary>
        /// Whole days from LastEntryDate to today, or null when there is no entry. The subtraction
        /// starts from today's midnight, so a time of day truncates: an entry three days ago at
        /// 10:00 gives 2 days 14 hours, which becomes 2. A future date gives a negative count. The
        /// Today fallback inside GetValueOrDefault is never reached because of the HasValue check.
        /// This is not serialized.
        /// </summary>
        public int? DaySinceLastEntry
        {
            get
            {
                return LastEntryDate.HasValue ? (int?)(DateTime.Today - LastEntryDate.GetValueOrDefault(DateTime.Today)).Days : null;
            }
        }
    }
}
