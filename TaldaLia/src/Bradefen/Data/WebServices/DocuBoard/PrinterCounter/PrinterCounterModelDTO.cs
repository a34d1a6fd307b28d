using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.PrinterCounter
{
    /// <summary>
    /// Transfer form of a printer model with the OIDs read for serial number, manufacturer and device name.
    /// </summary>
    [DataContract]
    public class PrinterCounterModelDTO : BaseDTO
    {
        [DataMember]
        public string ModelName { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string SerialNumberOID { get; set; }

        [DataMember]
        public string ManufacturerOID { get; set; }

        [DataMember]
        public string ManufacturerName { get; set; }

        [DataMember]
        public string DeviceNameOID { get; set; }
    }
}
