/*
 * Bundles customer address data with everything needed to format an export file: the
 * configuration, the user's settings and the settings and columns of a custom interface.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class CustomerDataExportFileFilter
    {
        [DataMember]
        public IList<BookKeepingAddressDTO> Data { get; set; }

        [DataMember]
        public BookKeepingExportConfigurationDTO Configuration { get; set; }

        [DataMember]
        public BookKeepingExportUserSettingsDTO UserSettings { get; set; }

        [DataMember]
        public BookKeepingExportCustomInterfaceSettingsDTO CustomInterfaceSettings { get; set; }

        /// <summary>
        /// Separate from CustomInterfaceSettings, so a caller must fill both for a custom layout.
        /// </summary>
        [DataMember]
        public IList<BookKeepingExportCustomInterfaceColumnDTO> CustomInterfaceColumns { get; set; }
    }
}
