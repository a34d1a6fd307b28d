using System.Runtime.Serialization;
using Bradefen.Interfaces.Monitoring.DirectNow;

namespace TaldaLia.Bradefen.WebServices.Entities.DirectNow
{
    /// <summary>
    /// Class represents the service information
    /// </summary>
    [DataContract]
    public class DirectNowServiceInformationDTO
    {
        /// <summary>
        /// Gets or sets the service name
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the service description
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the service state
        /// </summary>
        [DataMember]
        public DirectNowServiceState ServiceState { get; set; }
    }
}
