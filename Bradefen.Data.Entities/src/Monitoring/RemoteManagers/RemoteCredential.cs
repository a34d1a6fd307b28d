/*
 * Stores one set of login data (name, user, password, domain) with optional flags and the
 * UsernameHtmlID and PasswordHtmlID strings; RemoteTypeI3D and RemoteConnectionI3D are both
 * nullable.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.RemoteManagers
{
    public class RemoteCredential : BaseEntity
    {
        #region Properties
        [DataMember]
        public virtual int? RemoteTypeI3D { get; set; }

        [DataMember]
        public virtual int? RemoteConnectionI3D { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Username { get; set; }

        [DataMember]
        public virtual string Password { get; set; }

        /// <summary>
        /// IsPasswordStore and IsPressEnter are bool?, so besides true and false they can be null
        /// when never set.
        /// </summary>
        [DataMember]
        public virtual bool? IsPasswordStore { get; set; }

        [DataMember]
        public virtual string DomainName { get; set; }

        [DataMember]
        public virtual bool? IsPressEnter { get; set; }

        /// <summary>
        /// AuthenticationMode is free text; this class enforces no set of allowed values.
        /// </summary>
        [DataMember]
        public virtual string AuthenticationMode { get; set; }

        [DataMember]
        public virtual string UsernameHtmlID { get; set; }

        [DataMember]
        public virtual string PasswordHtmlID { get; set; }
        #endregion
    }
}
