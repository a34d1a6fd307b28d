/*
 * Holds one web account request for a contact person: salutation, name, e-mail, password, street,
 * place and PLZ, the related account and optional contact person, a request state and a helpdesk
 * number. It also holds a verification link and an acceptance link, each with its own generation
 * time.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.Enum;

namespace Bradefen.Data.Entities.CustomerArea
{
    public class AddressContactPersonWebAccountRequest : BaseEntity
    {
        #region Properties

        public virtual string GUID { get; set; }
        /// <summary>
        /// Both links and their generation times start as null and stay null until something
        /// assigns them.
        /// </summary>
        public virtual string VerificationLink { get; set; } = null;
        public virtual DateTime? LinkGenerationDateTime { get; set; } = null;
        public virtual string AcceptanceLink { get; set; } = null;
        public virtual DateTime? AcceptanceLinkGenerationDateTime { get; set; } = null;
        public virtual ContactSalutation Salutation { get; set; }
        public virtual string Firstname { get; set; }
        public virtual string Lastname { get; set; }
        public virtual string EMail { get; set; }
        public virtual string Password { get; set; }
        public virtual string Street { get; set; }
        public virtual string Place { get; set; }
        public virtual string PLZ { get; set; }
        public virtual int AccountI3D { get; set; }
        /// <summary>
        /// Nullable, so a request can carry no contact person. AccountI3D always has a value, which
        /// is 0 if unset.
        /// </summary>
        public virtual int? ContactPersonI3D { get; set; }
        public virtual RequestStateEnum State { get; set; }
        public virtual int HelpdeskNumber { get; set; }


        #endregion
    }
}
