/*
 * Carries one directory foreign security principal as a data contract. It mostly holds strings,
 * plus nullable change and creation dates and nullable customer, site and organizational-unit
 * keys. Unlike the other directory DTOs in this folder, it has no Objectsid member, so this
 * contract carries no security identifier.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementADForeignSecurityPrincipalDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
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
        public string Description { get; set; }
        [DataMember]
        public string Distinguishedname { get; set; }
        [DataMember]
        public string Instancetype { get; set; }
        [DataMember]
        public string Iscriticalsystemobject { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Objectcategory { get; set; }
        [DataMember]
        public string Objectclass { get; set; }
        [DataMember]
        public string Objectguid { get; set; }
        [DataMember]
        public string Showinadvancedviewonly { get; set; }
        [DataMember]
        public string Systemflags { get; set; }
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
    }
}
