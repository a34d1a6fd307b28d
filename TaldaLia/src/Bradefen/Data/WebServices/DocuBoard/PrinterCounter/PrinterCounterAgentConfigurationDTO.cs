/*
 * Carries one printer's counter setup over the service contract: its model, counter modes,
 * address, name, community string, customer and optional site.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.DocuBoard;

namespace Bradefen.Data.WebServices.DocuBoard.PrinterCounter
{
    /// <summary>
    /// Transfer form of the counter setup of one printer.
    /// </summary>
    [DataContract]
    public class PrinterCounterAgentConfigurationDTO : BaseDTO
    {
        [DataMember]
        public int ModelI3D { get; set; }

        /// <summary>
        /// Typed as PrintercounterModeFlag, unlike the single PrinterCounterMode on a model
        /// configuration.
        /// </summary>
        [DataMember]
        public PrintercounterModeFlag Modes { get; set; }

        [DataMember]
        public string IPAddress { get; set; }

        [DataMember]
        public string PrinterName { get; set; }

        [DataMember]
        public string CommunityString { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Null when the printer belongs to no site; CustomerI3D, a plain int, has no such empty
        /// state.
        /// </summary>
        [DataMember]
        public int? CustomerSiteI3D { get; set; }
    }
}
