using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// Container class that contains data about the amount of active devices in an account
    /// </summary>
    [DataContract]
    public class GDataActiveDeviceAccountsCounts
    {
        /// <summary>
        /// Gets or sets the business account's ID
        /// </summary>
        [DataMember]
        public int BusinessAccountI3D { get; set; }

        /// <summary>
        /// Gets or sets the amount of active devices
        /// </summary>
        [DataMember]
        public int Count { get; set; }

        /// <summary>
        /// Gets or sets the amount of active servers
        /// </summary>
        [DataMember]
        public int CountServers { get; set; }

        /// <summary>
        /// Gets or sets the amount of active workstations
        /// </summary>
        [DataMember]
        public int CountWorkstations { get; set; }

        /// <summary>
        /// Gets or sets the amount of active web content control devices
        /// </summary>
        [DataMember]
        public int CountWebContentControl { get; set; }
    }
}
