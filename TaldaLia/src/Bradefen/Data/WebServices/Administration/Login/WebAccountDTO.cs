using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.Administration.Login
{
    /// <summary>
    /// Class WebAccountDTO.
    /// </summary>
    [DataContract]
    public class WebAccountDTO : BaseDTO
    {
        #region Public Constants
        /// <summary>
        /// Typ Ansprechpartner
        /// </summary>
        public const Int32 TypeAddressContact = 2;
        #endregion

        #region Columns
        /// <summary>
        /// Gets or sets Status.
        /// </summary>
        /// <value>The I status.</value>
        [DataMember]
        public virtual Int32 Status { get; set; }

        /// <summary>
        /// Gets or sets the I type.
        /// </summary>
        /// <value>The I type.</value>
        [DataMember]
        public virtual Int32 Type { get; set; }

        /// <summary>
        /// Gets or sets the type I3d.
        /// </summary>
        /// <value>The type I3d.</value>
        [DataMember]
        public virtual Int32 TypeI3D { get; set; }

        /// <summary>
        /// Gets or sets the s username.
        /// </summary>
        /// <value>The s username.</value>
        [DataMember]
        public virtual String Username { get; set; }

        /// <summary>
        /// Gets or sets the s password.
        /// </summary>
        /// <value>The s password.</value>
        [DataMember]
        public virtual String Password { get; set; }

        /// <summary>
        /// Gets or sets the s last log in ip.
        /// </summary>
        /// <value>The s last log in ip.</value>
        [DataMember]
        public virtual String LastLoginIP { get; set; }

        /// <summary>
        /// Gets or sets the d last log in date.
        /// </summary>
        /// <value>The d last log in date.</value>
        [DataMember]
        public virtual DateTime? LastLoginDate { get; set; }

        /// <summary>
        /// Gets or sets the customer id.
        /// </summary>
        /// <value>The i customer.</value>
        [DataMember]
        public virtual Int32? CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets the address id.
        /// </summary>
        /// <value>The i address.</value>
        [DataMember]
        public virtual Int32? AddressI3D { get; set; }

        /// <summary>
        /// Gets or sets the contactperson id.
        /// </summary>
        /// <value>The i address contact.</value>
        [DataMember]
        public virtual Int32? AddressContactI3D { get; set; }

        /// <summary>
        /// Buchhalter I3D
        /// </summary>
        [DataMember]
        public Int32? AccountI3D { get; set; }

        /// <summary>
        /// Buchhalter Kunden id
        /// </summary>
        [DataMember]
        public Int32? AccountAddressI3D { get; set; }

        /// <summary>
        /// Buchhalter Ansprechpartner ID
        /// </summary>
        [DataMember]
        public Int32? AccountAddressContactI3D { get; set; }

        #region 215 - Bradefen WebService Extension

        /// <summary>
        /// Gets or sets the created by.
        /// </summary>
        /// <value>The I created by.</value>
        [DataMember]
        public Int32? CreatedByI3D { get; set; }

        /// <summary>
        /// Gets or sets the created date.
        /// </summary>
        /// <value>The D created date.</value>
        [DataMember]
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the created version.
        /// </summary>
        /// <value>The S created version.</value>
        [DataMember]
        public String CreatedVersion { get; set; }

        /// <summary>
        /// Letzte Änderung von
        /// </summary>
        [DataMember]
        public Int32? ChangedByI3D { get; set; }

        /// <summary>
        /// geändert am
        /// </summary>
        [DataMember]
        public DateTime? ChangedDate { get; set; }

        /// <summary>
        /// geändert in Version
        /// </summary>
        [DataMember]
        public String ChangedVersion { get; set; }

        /// <summary>
        /// Gets or sets whether two factor authentication is used.
        /// </summary>
        [DataMember]
        public Boolean UseTwoFactorAuthentication { get; set; }

        /// <summary>
        /// Gets or sets how many days a two factor authentication stays valid.
        /// </summary>
        [DataMember]
        public Int32? TwoFactorValidDurationInDays { get; set; }
        #endregion

        #endregion

        /// <summary>
        /// Rights of this web account; unlike the other members, nothing here sets it, so it can be
        /// null.
        /// </summary>
        [DataMember]
        public virtual List<WebRightsDTO> WebRights { get; set; }
    }
}
