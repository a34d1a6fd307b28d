/*
 * Holds the save paths, executable path and folder names for an online export of supplier and
 * customer documents, plus flags to include the caption and delivery date.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class DatevOnlineExportSettingsDTO
    {
        [DataMember]
        public string SavePathForSupplier { get; set; }

        [DataMember]
        public string SavePathForCustomer { get; set; }

        [DataMember]
        public string DatevOnlineExePath { get; set; }

        [DataMember]
        public string DatevFolderForSupplierInvoice { get; set; }

        [DataMember]
        public string DatevFolderForInvoice { get; set; }

        /// <summary>
        /// Unlike the entries above, the last two entries are switches rather than paths.
        /// </summary>
        [DataMember]
        public bool ExportCaption { get; set; }

        [DataMember]
        public bool ExportDeliveryDate { get; set; }
    }
}
