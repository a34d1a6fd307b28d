using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Suppliers
{
    /// <summary>
    /// Transport-Objekt für <see cref="BradefenItems.Data.Accounts.SupplierToBranch"/>
    /// </summary>
    [DataContract()]
    public class SupplierToBranchDTO : BaseDTO
    {
        /// <summary>
        /// Id des Lieferanten
        /// </summary>
        [DataMember]
        public int SupplierI3D { get; set; }

        /// <summary>
        /// Id der Niederlassung
        /// </summary>
        [DataMember]
        public int? BranchI3D { get; set; }

        /// <summary>
        /// Kundennummer beim Lieferanten
        /// </summary>
        [DataMember]
        public string CustomerNumberAtSupplier { get; set; }

        /// <summary>
        /// Dient als Schnittstelle zur Faktura-Software und wird hier manuell eingegeben
        /// wobei für jede bezogene Tochterfirma eine eigene Kundennummer angelegt werden
        /// muss.
        /// </summary>
        [DataMember]
        public string BookKeepingNumber { get; set; }

        /// <summary>
        /// Soll der Lieferantendatensatz in die Faktura-Software exportiert werden oder
        /// wurde es schon exportiert.
        /// </summary>
        [DataMember]
        public bool? ExportedToBookKeeping { get; set; }

        /// <summary>
        /// Id des Benutzers, der die Daten ggf. exportiert hat
        /// </summary>
        [DataMember]
        public int? ExportedToBookKeepingByI3D { get; set; }

        /// <summary>
        /// Export-Datum
        /// </summary>
        [DataMember]
        public DateTime? ExportedToBookKeepingDate { get; set; }
    }
}
