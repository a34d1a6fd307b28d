/*
 * Carries one directory computer object as a data contract, linked by nullable keys to a customer,
 * a site, an organizational unit and a device. It types more values than the sibling DTOs do:
 * Accountexpires, Lastlogontimestamp, Pwdlastset, WhenChanged and WhenCreated are nullable
 * DateTime values, and Useraccountcontrol uses the UserAccountControl type from the imported
 * assets entities namespace. The remaining attributes stay strings.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementADComputerDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        /// <summary>
        /// Virtual so a subclass or proxy can override it. Nullable, so a computer may carry no
        /// customer key.
        /// </summary>
        [DataMember]
        public virtual int? CustomerI3D { get; set; }
        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public DateTime? Accountexpires { get; set; }
        [DataMember]
        public string Cn { get; set; }
        [DataMember]
        public string Countrycode { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Displayname { get; set; }
        [DataMember]
        public string DistinguishedName { get; set; }
        [DataMember]
        public string Dnshostname { get; set; }
        [DataMember]
        public DateTime? Lastlogontimestamp { get; set; }
        [DataMember]
        public string Localpolicyflags { get; set; }
        [DataMember]
        public string Memberof { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Objectguid { get; set; }
        [DataMember]
        public string Objectsid { get; set; }
        [DataMember]
        public string Operatingsystem { get; set; }
        [DataMember]
        public string Operatingsystemservicepack { get; set; }
        [DataMember]
        public string Operatingsystemversion { get; set; }
        [DataMember]
        public string Primarygroupid { get; set; }
        [DataMember]
        public DateTime? Pwdlastset { get; set; }
        [DataMember]
        public string Samaccountname { get; set; }
        [DataMember]
        public string Serviceprincipalname { get; set; }
        /// <summary>
        /// Not nullable, unlike the date members, so a serialized record always carries some
        /// UserAccountControl value, even when it is only that type's default.
        /// </summary>
        [DataMember]
        public UserAccountControl Useraccountcontrol { get; set; }
        [DataMember]
        public string Usnchanged { get; set; }
        [DataMember]
        public string Usncreated { get; set; }
        [DataMember]
        public DateTime? WhenChanged { get; set; }
        [DataMember]
        public DateTime? WhenCreated { get; set; }

        [DataMember]
        public int? OrganizationalUnitI3D { get; set; }

        /// <summary>
        /// Links the computer to a device record. No other directory DTO in this folder has this
        /// key.
        /// </summary>
        [DataMember]
        public int? DeviceI3D { get; set; }
    }
}
