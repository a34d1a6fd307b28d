/*
 * Carries the attributes of one directory domain object as a data contract, where each
 * [DataMember] property becomes one serialized field. Nearly every attribute is a plain string, so
 * numeric, flag and policy values such as the lockout and password settings arrive unparsed, and
 * any consumer must convert them itself. Only Whenchanged and Whencreated are typed, as nullable
 * DateTime. The nullable CustomerI3D, CustomerSiteI3D and OrganizationalUnitI3D keys attach the
 * record to a customer, a site and an organizational unit, and each may be absent.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementADBuiltInDomainDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        /// <summary>
        /// Declared virtual, unlike the other properties, so a subclass or proxy can override it.
        /// Its int? type lets a record carry no customer key.
        /// </summary>
        [DataMember]
        public virtual int? CustomerI3D { get; set; }
        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public string Adspath { get; set; }
        [DataMember]
        public string Objectguid { get; set; }
        [DataMember]
        public string Objectsid { get; set; }
        [DataMember]
        public string Cn { get; set; }
        /// <summary>
        /// Kept as a string, unlike Whenchanged and Whencreated below, so this timestamp is not
        /// parsed into a DateTime.
        /// </summary>
        [DataMember]
        public string Creationtime { get; set; }
        [DataMember]
        public string Distinguishedname { get; set; }
        [DataMember]
        public string Forcelogoff { get; set; }
        [DataMember]
        public string Instancetype { get; set; }
        [DataMember]
        public string Iscriticalsystemobject { get; set; }
        [DataMember]
        public string Lockoutduration { get; set; }
        [DataMember]
        public string Lockoutobservationwindow { get; set; }
        [DataMember]
        public string Lockoutthreshold { get; set; }
        [DataMember]
        public string Maxpwdage { get; set; }
        [DataMember]
        public string Minpwdage { get; set; }
        [DataMember]
        public string Minpwdlength { get; set; }
        [DataMember]
        public string Modifiedcount { get; set; }
        [DataMember]
        public string Modifiedcountatlastprom { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Nextrid { get; set; }
        [DataMember]
        public string Objectcategory { get; set; }
        [DataMember]
        public string Objectclass { get; set; }
        [DataMember]
        public string Pwdhistorylength { get; set; }
        [DataMember]
        public string Pwdproperties { get; set; }
        [DataMember]
        public string Showinadvancedviewonly { get; set; }
        [DataMember]
        public string Systemflags { get; set; }
        [DataMember]
        public string Uascompat { get; set; }
        [DataMember]
        public string Usnchanged { get; set; }
        [DataMember]
        public string Usncreated { get; set; }
        /// <summary>
        /// One of only two typed dates in this contract. A null value means no timestamp was
        /// supplied.
        /// </summary>
        [DataMember]
        public DateTime? Whenchanged { get; set; }
        [DataMember]
        public DateTime? Whencreated { get; set; }
        [DataMember]
        public int? OrganizationalUnitI3D { get; set; }
    }
}
