/*
 * Describes one machine in the wizard's machine list: name, network addressing, description, type,
 * serial number, manufacturer, ILO and VLANID.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
    [DataContract]
    public class MachineDataDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// IP, SubnetMask and Gateway are plain strings, and this type does no address parsing or
        /// format check.
        /// </summary>
        [DataMember]
        public string IP { get; set; }

        [DataMember]
        public string SubnetMask { get; set; }

        [DataMember]
        public string Gateway { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Serialnumber { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }

        [DataMember]
        public string ILO { get; set; }

        [DataMember]
        public string VLANID { get; set; }

    }

}
