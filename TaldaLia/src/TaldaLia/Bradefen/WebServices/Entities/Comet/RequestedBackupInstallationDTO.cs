/*
 * Carries an install request for one device and client: a token, the server address to use, and
 * how long the token stays valid.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Comet
{
    [DataContract]
    public class RequestedBackupInstallationDTO : BaseDTO
    {
        /// <summary>
        /// Das zu installierende Gerät.
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CometClientI3D { get; set; }

        /// <summary>
        /// Meaningful only together with ValidUntil; an unset ValidUntil stays at
        /// default(DateTime).
        /// </summary>
        [DataMember]
        public string InstallToken { get; set; }

        [DataMember]
        public string ServerAddress { get; set; }

        /// <summary>
        /// Gültigkeit des InstallToken.
        /// </summary>
        [DataMember]
        public DateTime ValidUntil { get; set; }
    }
}
