using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.DirectNow
{
    /// <summary>
    /// Class represents the direct now information of a device
    /// </summary>
    [DataContract]
    public class DirectNowInformationDTO
    {
        /// <summary>
        /// Gets or sets the device the information belongs to
        /// </summary>
        [DataMember]
        public string DeviceGuid { get; set; }

        /// <summary>
        /// Gets or sets the console output of the device
        /// </summary>
        [DataMember]
        public string ConsoleOutput { get; set; }

        /// <summary>
        /// Gets or sets the sequence number of the console output
        /// </summary>
        [DataMember]
        public int? ConsoleOutputSequenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the services of the device
        /// </summary>
        [DataMember]
        public List<DirectNowServiceInformationDTO> Services { get; set; }

        /// <summary>
        /// Gets or sets the process of the device
        /// </summary>
        [DataMember]
        public List<DirectNowProcessInformationDTO> Processes { get; set; }
    }
}
