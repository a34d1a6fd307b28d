/*
 * Carries one document attached to an order: its file name and raw bytes, document flags and a
 * list of meta information entries, on top of BaseDTO's members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class OrderInvoiceDocumentDTO : BaseDTO
    {
        [DataMember]
        public int OrderI3D { get; set; }

        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// FileData holds the whole file in memory and is serialized inline, so message size grows
        /// with the file.
        /// </summary>
        [DataMember]
        public byte[] FileData { get; set; }

        /// <summary>
        /// The global:: prefix is needed because, inside the TaldaLia.Bradefen namespace, a bare
        /// Bradefen would resolve to TaldaLia.Bradefen instead of the root namespace.
        /// </summary>
        [DataMember]
        public global::Bradefen.Interfaces.Administration.Documents.DocumentFlags Flags { get; set; }

        [DataMember]
        public IList<global::Bradefen.Data.WebServices.Administration.FileManagement.DocumentMetaInformationDTO> MetaInformations { get; set; }
    }
}
