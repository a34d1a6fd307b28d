using System.Runtime.Serialization;
using Bradefen.Interfaces.Monitoring.DirectNow;

namespace TaldaLia.Bradefen.WebServices.Entities.DirectNow
{
    /// <summary>
    /// Class represents a direct now command
    /// </summary>
    [DataContract]
    public class DirectNowCommandDTO
    {
        /// <summary>
        /// Gets or sets the device which should execute the command
        /// </summary>
        [DataMember]
        public string DeviceGuid { get; set; }

        /// <summary>
        /// Gets or sets the command
        /// </summary>
        [DataMember]
        public string Command { get; set; }

        /// <summary>
        /// Gets or sets the direct now command type
        /// </summary>
        [DataMember]
        public DirectNowCommandType DirectNowCommandType { get; set; }
    }
}
