using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Administration.Login
{
    /// <summary>
    /// Profile and rights returned to a client after login. Rights carries application user rights;
    /// WebRights carries web account rights.
    /// </summary>
    [DataContract]
    public class LoggedInUserInformationDTO : BaseDTO
    {
        /// <summary>
        /// cId_ID
        /// </summary>
        [DataMember]
        public Int32? ContactPersonI3D { get; set; }

        /// <summary>
        /// Kunde_ID
        /// </summary>
        [DataMember]
        public Int32? CustomerI3D { get; set; }

        /// <summary>
        /// Adresse_ID
        /// </summary>
        [DataMember]
        public Int32? AdressI3D { get; set; }

        /// <summary>
        /// Vorname
        /// </summary>
        [DataMember]
        public String Firstname { get; set; }

        /// <summary>
        /// Nachname
        /// </summary>
        [DataMember]
        public String Lastname { get; set; }

        /// <summary>
        /// Kürzel
        /// </summary>
        [DataMember]
        public String ShortSign { get; set; }

        /// <summary>
        /// AppProt_BenutzerAnmeldung
        /// </summary>
        [DataMember]
        public DateTime? LastLogin { get; set; }

        /// <summary>
        /// AppBenutzer_Anmeldeart
        /// </summary>
        [DataMember]
        public String LoginType { get; set; }

        /// <summary>
        /// AppBenutzer_Anmeldename
        /// </summary>
        [DataMember]
        public String Username { get; set; }

        /// <summary>
        /// Mailadresse des Benutzers
        /// </summary>
        [DataMember]
        public String MailAdress { get; set; }

        /// <summary>
        /// Rechte (AppBerechtigungen_ID) des angemeldeten Benutzers
        /// </summary>
        [DataMember]
        public IList<AppRightPreviewDTO> Rights { get; set; }

        /// <summary>
        /// Rechte (Z1WebBerechtigungen_ID) des angemeldeten Webbenutzers
        /// </summary>
        [DataMember]
        public IList<WebRightsDTO> WebRights { get; set; }

        /// <summary>
        /// AppUserI3D is non-nullable, so a login without an application user arrives as 0.
        /// </summary>
        [DataMember]
        public int AppUserI3D { get; set; }
    }
}
