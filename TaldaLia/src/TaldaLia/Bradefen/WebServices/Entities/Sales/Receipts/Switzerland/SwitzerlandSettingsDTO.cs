/*
 * Holds settings for Switzerland as flags plus two text values, all serialized with the data
 * contract serializer. Nothing here checks that the flags agree with each other.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts.Switzerland;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Switzerland
{
    /// <summary>
    /// CH Einstellungen
    /// </summary>
    [DataContract]
    public class SwitzerlandSettingsDTO
    {
        [DataMember]
        public bool CommercialRoundCH { get; set; }

        /// <summary>
        /// Kept apart from the CommercialRoundCH flag; the class does not define how the two
        /// combine.
        /// </summary>
        [DataMember]
        public SwissRounding SwissRounding { get; set; }

        [DataMember]
        public bool ESRActive { get; set; }

        [DataMember]
        public bool IsChangingEsrAfterSupplierInvoiceClosedPossible { get; set; }

        [DataMember]
        public bool ReceiptInvoiceEsrSwapIdsInReferenceLine { get; set; }

        [DataMember]
        public bool TaxActivateOwnVatCodeForSupplier { get; set; }

        /// <summary>
        /// Sales to and purchases from foreign countries use separate identification strings, so
        /// each may be set independently.
        /// </summary>
        [DataMember]
        public string SalesToForeignCountriesTaxIdentificationNumber { get; set; }

        [DataMember]
        public string PurchasesFromForeignCountriesTaxIdentificationNumber { get; set; }
    }
}
