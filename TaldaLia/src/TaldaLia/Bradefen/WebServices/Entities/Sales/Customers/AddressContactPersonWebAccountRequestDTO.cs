/*
 * Carries one web-account request for an address contact person as a data contract: salutation,
 * name, e-mail, password and address, the verification and acceptance links with their generation
 * times, the requested WebRights, a RequestStateEnum State, a helpdesk number and a GUID. Every
 * property carries [DataMember], so all of them are serialized.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Login;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.Enum;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers
{
    [DataContract]
    public class AddressContactPersonWebAccountRequestDTO:BaseDTO
    {
        [DataMember]
        public string VerificationLink { get; set; }

        [DataMember]
        public DateTime? LinkGenerationDateTime { get; set; }
        [DataMember]
        public string AcceptanceLink { get; set; }

        [DataMember]
        public DateTime? AcceptanceLinkGenerationDateTime { get; set; }

        [DataMember]
        public global::Bradefen.Data.WebServices.Sales.Customers.ContactSalutationDTO Salutation { get; set; }

        [DataMember]
        public string Firstname { get; set; }

        [DataMember]
        public string Lastname { get; set; }

        [DataMember]
        public string EMail { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string Place { get; set; }

        [DataMember]
        public string PLZ { get; set; }

        [DataMember]
        public int AccountI3D { get; set; }

        /// <summary>
        /// ContactPersonI3D and ContactAddressI3D are nullable, so a request can be sent without
        /// either of them, while AccountI3D is a plain int that is 0 when never set.
        /// </summary>
        [DataMember]
        public int? ContactPersonI3D { get; set; }

        [DataMember]
        public int? ContactAddressI3D { get; set; }

        /// <summary>
        /// Null unless assigned, since the class creates no list itself.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<WebRightsDTO> WebRights { get; set; }

        [DataMember]
        public RequestStateEnum State { get; set; }

        [DataMember]
        public int HelpdeskNumber { get; set; }

        [DataMember]
        public string GUID { get; set; }
    }
}
