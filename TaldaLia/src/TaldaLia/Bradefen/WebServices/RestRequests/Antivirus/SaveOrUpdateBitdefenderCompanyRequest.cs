/*
 * Serializable request carrying the registration data for a Bitdefender company. It includes
 * endpoint and secret strings, an optional customer key, create and update parameters, and package
 * settings.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Antivirus
{
    [DataContract]
    public class SaveOrUpdateBitdefenderCompanyRequest
    {
        [DataMember]
        public String CompanyId { get; set; }

        [DataMember]
        public String APIEndPoint { get; set; }

        [DataMember]
        public String APISecret { get; set; }

        /// <summary>
        /// Nullable, so a request can leave the customer out.
        /// </summary>
        [DataMember]
        public Int32? CustomerI3D { get; set; }

        /// <summary>
        /// Stays false unless the caller marks the request as a partner registration.
        /// </summary>
        [DataMember]
        public Boolean IsPartnerRegistration { get; set; } = false;

        // Additional Bitdefender create/update parameters

        [DataMember]
        public String CreateParams { get; set; }

        [DataMember]
        public String UpdateParams { get; set; }

        [DataMember]
        public String PackageName { get; set; }

        [DataMember]
        public String PackageId { get; set; }

        /// <summary>
        /// Package language and country start with German values unless the caller overrides them.
        /// </summary>
        [DataMember]
        public String PackageLanguage { get; set; } = "de_DE";

        [DataMember]
        public String Country { get; set; } = "DE";
    }
}
