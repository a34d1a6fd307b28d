/*
 * Stores a saved custom statistic definition: an optional employee, a name, the StatisticType and
 * its layout as raw bytes. It also records who created and last changed it, when, and with which
 * version string.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Statistics.SaleStatistics;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.SaleStatistics
{
	[DataContract]
	public class StatisticModuleCustomStatisticDTO : BaseDTO
	{
        [DataMember]
        public int? EmployeeI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public StatisticTypes StatisticType { get; set; }

        /// <summary>
        /// DataContractSerializer writes a byte array as base64 text, so a layout grows by about a
        /// third on the wire.
        /// </summary>
        [DataMember]
        public byte[] LayoutData { get; set; }

        [DataMember]
        public int CreatedByI3D { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public string CreatedVersion { get; set; }

        [DataMember]
        public int ChangedByI3D { get; set; }

        [DataMember]
        public DateTime ChangedDate { get; set; }

        [DataMember]
        public string ChangedVersion { get; set; }
    }
}
