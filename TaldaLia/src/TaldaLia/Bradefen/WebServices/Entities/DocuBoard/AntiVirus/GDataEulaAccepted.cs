using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// Contains information about when the customer accepted the G data license.
    /// </summary>
    [DataContract]
    public class GDataEulaAccepted
    {
        /// <summary>
        /// Gets or sets the EULA version number.
        /// </summary>
        [DataMember]
        public int EulaVersion { get; set; }

        /// <summary>
        /// Gets or sets the text of the EULA.
        /// </summary>
        [DataMember]
        public string EulaText { get; set; }

        /// <summary>
        /// Gets or sets the user name of the user that accepted the license.
        /// </summary>
        [DataMember]
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the user id of the user that accepted the license.
        /// </summary>
        [DataMember]
        public int UserId { get; set; }

        /// <summary>
        /// True if the login occured via windows authentification, otherwise false.
        /// </summary>
        [DataMember]
        public bool WindowsAuthenification { get; set; }

        /// <summary>
        /// True if the user accepted the EULA, otherwise false.
        /// </summary>
        [DataMember]
        public bool Accepted { get; set; }

        /// <summary>
        /// The timestamp when the user accepted the EULA.
        /// </summary>
        [DataMember]
        public DateTime Timestamp { get; set; }
    }
}
