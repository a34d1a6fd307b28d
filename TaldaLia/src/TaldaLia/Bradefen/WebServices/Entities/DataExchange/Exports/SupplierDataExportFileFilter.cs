/*
 * Passes supplier address rows to export, together with the export configuration, user settings,
 * and a custom interface's settings and column definitions.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class SupplierDataExportFileFilter
    {
        [DataMember]
        public IList<BookKeepingAddressDTO> DataList { get; set; }

        [DataMember]
        public BookKeepingExportConfigurationDTO Settings { get; set; }

        [DataMember]
        public BookKeepingExportUserSettingsDTO UserSettings { get; set; }

        [DataMember]
        public BookKeepingExportCustomInterfaceSettingsDTO CustomInterfaceSettings { get; set; }

        /// <summary>
        /// Column list for the custom interface, which may be null like the other members because
        /// nothing in the class initializes it.
        /// </summary>
        [DataMember]
        public IList<BookKeepingExportCustomInterfaceColumnDTO> CustomInterfaceColumns { get; set; }
    }
}
