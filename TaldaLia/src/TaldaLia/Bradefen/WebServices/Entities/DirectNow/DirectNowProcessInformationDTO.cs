using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DirectNow
{
    /// <summary>
    /// Class represents the process information
    /// </summary>
    [DataContract]
    public class DirectNowProcessInformationDTO
    {
        /// <summary>
        /// Gets or sets the process name
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the CPU usage
        /// </summary>
        [DataMember]
        public float CPUUsage { get; set; }

        /// <summary>
        /// Gets or sets the Memory Usage
        /// </summary>
        [DataMember]
        public float MemoryUsage { get; set; }

        /// <summary>
        /// Gets or sets the process id
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the user
        /// </summary>
        [DataMember]
        public string User { get; set; }
    }
}
