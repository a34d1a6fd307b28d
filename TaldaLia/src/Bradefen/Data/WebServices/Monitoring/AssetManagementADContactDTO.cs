/*
 * Carries one directory contact as a data contract. Its attributes are strings, apart from the
 * nullable Whenchanged and Whencreated dates and the nullable customer, site and
 * organizational-unit keys. GivenName and SN are the only name parts it holds besides Cn, Name and
 * Displayname.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementADContactDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        /// <summary>
        /// Virtual so a subclass or proxy can override it. May be null.
        /// </summary>
        [DataMember]
        public virtual int? CustomerI3D { get; set; }
        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public string Cn { get; set; }
        [DataMember]
        public string Displayname { get; set; }
        [DataMember]
        public string Distinguishedname { get; set; }
        /// <summary>
        /// Held as a single string, so one contact record carries one address value.
        /// </summary>
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Memberof { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Objectcategory { get; set; }
        [DataMember]
        public string Objectclass { get; set; }
        [DataMember]
        public string Objectguid { get; set; }
        [DataMember]
        public string Objectsid { get; set; }
        [DataMember]
        public string Samaccountname { get; set; }
        [DataMember]
        public string Usnchanged { get; set; }
        [DataMember]
        public string Usncreated { get; set; }
        [DataMember]
        public DateTime? Whenchanged { get; set; }
        [DataMember]
        public DateTime? Whencreated { get; set; }
        [DataMember]
        public int? OrganizationalUnitI3D { get; set; }
        [DataMember]
        public string GivenName { get; set; }
        [DataMember]
        public string SN { get; set; }
    }
}
