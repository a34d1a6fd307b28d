/*
 * Carries one counter OID of a printer model over the service contract, with its description,
 * serial number and the single counter mode it reports.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.DocuBoard;

namespace Bradefen.Data.WebServices.DocuBoard.PrinterCounter
{
    /// <summary>
    /// Transfer form of one counter OID of a printer model.
    /// </summary>
    [DataContract]
    public class PrinterCounterModelConfigurationDTO : BaseDTO
    {
        /// <summary>
        /// Links to the model; PrinterCounterModelConfigurationFilter selects rows by these keys
        /// through ModelI3Ds.
        /// </summary>
        [DataMember]
        public int ModelI3D { get; set; }

        [DataMember]
        public string CounterOID { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public PrinterCounterMode Mode { get; set; }
    }
}
