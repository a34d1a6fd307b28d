/*
 * Defines the shapes in which Active Directory objects travel across the monitoring web service:
 * inetOrgPerson entries, organizational units, users in full and compact form, and volume objects.
 * Each class is a data contract whose marked properties DataContractSerializer writes and reads by
 * property name, with no logic and no validation. Organizational units tie the rest together.
 * InetOrgPerson, user and volume entries carry a nullable OrganizationalUnitI3D, and the unit DTO
 * holds lists of such children plus its own sub-units. A caller can therefore send one unit with
 * its contents nested beneath it.
 */
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Bradefen.Data.WebServices.Monitoring.Helper;
using TaldaLia.Bradefen;
using Bradefen.Data.Entities;


namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Because the class has [DataContract], only [DataMember] properties go on the wire, each
    /// under its property name since no Name is given. Renaming a property therefore changes the
    /// contract and breaks clients that still use the old name. Members are ordered alphabetically
    /// after those of BaseDTO.
    /// </summary>
    [DataContract]
    public class AssetManagementADInetOrgPersonDTO : BaseDTO
    {
        /// <summary>
        /// Nullable, so an entry can be sent without a customer.
        /// </summary>
        [DataMember]
        public virtual System.Int32? CustomerI3D { get; set; }
        [DataMember]
        public System.Int32? CustomerSiteI3D { get; set; }
        /// <summary>
        /// Group membership arrives as one string rather than a list, so whoever fills it decides
        /// how several values are joined.
        /// </summary>
        [DataMember]
        public System.String Memberof { get; set; }
        /// <summary>
        /// Kept as raw text here, while the user contract types Accountexpires and Pwdlastset as
        /// nullable DateTime, so copying between the two needs an explicit conversion.
        /// </summary>
        [DataMember]
        public System.String Accountexpires { get; set; }
        [DataMember]
        public System.String Badpasswordtime { get; set; }
        [DataMember]
        public System.String Lockouttime { get; set; }
        [DataMember]
        public System.String Mail { get; set; }
        [DataMember]
        public System.String Objectguid { get; set; }
        [DataMember]
        public System.String Pwdlastset { get; set; }
        [DataMember]
        public System.String Usnchanged { get; set; }
        [DataMember]
        public System.String Usncreated { get; set; }
        [DataMember]
        public System.String Adspath { get; set; }
        /// <summary>
        /// Numeric-looking attributes such as this count, Codepage, Countrycode, Instancetype and
        /// the USN values are strings too. A consumer must parse them and decide what an empty or
        /// null value means.
        /// </summary>
        [DataMember]
        public System.String Badpwdcount { get; set; }
        [DataMember]
        public System.String Cn { get; set; }
        [DataMember]
        public System.String Codepage { get; set; }
        [DataMember]
        public System.String Countrycode { get; set; }
        [DataMember]
        public System.String Description { get; set; }
        [DataMember]
        public System.String Displayname { get; set; }
        [DataMember]
        public System.String Distinguishedname { get; set; }
        [DataMember]
        public System.String Instancetype { get; set; }
        [DataMember]
        public System.String Iscriticalsystemobject { get; set; }
        [DataMember]
        public System.String Msexchalobjectversion { get; set; }
        [DataMember]
        public System.String Name { get; set; }
        [DataMember]
        public System.String Objectcategory { get; set; }
        [DataMember]
        public System.String Objectclass { get; set; }
        [DataMember]
        public System.String Objectsid { get; set; }
        [DataMember]
        public System.String Primarygroupid { get; set; }
        [DataMember]
        public System.String Samaccounttype { get; set; }
        [DataMember]
        public System.String Useraccountcontrol { get; set; }
        /// <summary>
        /// Only the two timestamps in this contract are typed as dates, and null means no value was
        /// supplied.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Whenchanged { get; set; }
        [DataMember]
        public System.Nullable<System.DateTime> Whencreated { get; set; }
        [DataMember]
        public System.String Samaccountname { get; set; }
        /// <summary>
        /// Links the entry to its organizational unit, and null leaves it unattached. The unit
        /// DTO's ADInetOrgPersons list is the other side of this link, and nothing here keeps the
        /// two in step.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> OrganizationalUnitI3D { get; set; }

        /// <summary>
        /// The empty constructor leaves every reference and nullable member null.
        /// DataContractSerializer does not run constructors when deserializing, so initialization
        /// placed here would not reach received objects.
        /// </summary>
        public AssetManagementADInetOrgPersonDTO()
        {
        }
    }
    /// <summary>
    /// Holds one organizational unit and, in the reverse-lookup region, the objects that point at
    /// it. ParentI3D and the OrganizationalUnits list describe the unit hierarchy from both ends.
    /// </summary>
    [DataContract]
    public class AssetManagementADOrganizationalUnitDTO: BaseDTO
    {
        [DataMember]
        public virtual System.Int32? ParentI3D { get; set; }
        /// <summary>
        /// Unlike in the other AD contracts this is non-nullable, so a missing customer is sent as
        /// 0 rather than left out.
        /// </summary>
        [DataMember]
        public virtual System.Int32 CustomerI3D { get; set; }
        [DataMember]
        public System.Int32? CustomerSiteI3D { get; set; }
        [DataMember]
        public virtual System.String ObjectClass { get; set; }
        [DataMember]
        public virtual System.String Ou { get; set; }
        [DataMember]
        public virtual System.String DistinguishedName { get; set; }
        [DataMember]
        public virtual System.String InstanceType { get; set; }
        /// <summary>
        /// WhenCreated and WhenChanged are strings here, so no date parsing happens on
        /// deserialization and a malformed value passes through unchanged.
        /// </summary>
        [DataMember]
        public virtual System.String WhenCreated { get; set; }
        [DataMember]
        public virtual System.String WhenChanged { get; set; }
        [DataMember]
        public virtual System.String Usncreated { get; set; }
        [DataMember]
        public virtual System.String Usnchanged { get; set; }
        [DataMember]
        public virtual System.String Name { get; set; }
        [DataMember]
        public virtual System.String Objectguid { get; set; }
        [DataMember]
        public virtual System.String Objectcategory { get; set; }
        [DataMember]
        public virtual System.String Dscorepropagationdata { get; set; }
        [DataMember]
        public virtual System.String Ntsecuritydescriptor { get; set; }
        [DataMember]
        public virtual System.String Description { get; set; }
        [DataMember]
        public virtual System.String CreatedBy { get; set; }
        /// <summary>
        /// CreatedDate cannot be null and reads DateTime.MinValue if never set, while ChangedDate
        /// may be null.
        /// </summary>
        [DataMember]
        public virtual System.DateTime CreatedDate { get; set; }
        [DataMember]
        public virtual System.String ChangedBy { get; set; }
        [DataMember]
        public virtual System.Nullable<System.DateTime> ChangedDate { get; set; }

        #region Reverse Lookups

        /// <summary>
        /// Sub-units nest the same type, so a whole tree can go in one message. The graph must stay
        /// acyclic, because without IsReference DataContractSerializer writes each object in full
        /// and throws on a cycle such as a child listing its parent.
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementADOrganizationalUnitDTO> OrganizationalUnits { get; set; }
        /// <summary>
        /// No reverse-lookup list is initialized, so each stays null rather than empty until
        /// assigned, and readers must check for null before enumerating.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IList<AssetManagementADBuiltInDomainDTO> ADBuiltInDomains { get; set; }
        [DataMember]
        public System.Collections.Generic.IList<AssetManagementADComputerDTO> ADComputers { get; set; }
        [DataMember]
        public System.Collections.Generic.IList<AssetManagementADContactDTO> ADContacts { get; set; }
        [DataMember]
        public System.Collections.Generic.IList<AssetManagementADForeignSecurityPrincipalDTO> ADForeignSecurityPrincipals { get; set; }
        [DataMember]
        public System.Collections.Generic.IList<AssetManagementADGroupDTO> ADGroups { get; set; }
        [DataMember]
        public System.Collections.Generic.IList<AssetManagementADInetOrgPersonDTO> ADInetOrgPersons { get; set; }
        [DataMember]
        public System.Collections.Generic.IList<AssetManagementADUserDTO> ADUsers { get; set; }
        [DataMember]
        public System.Collections.Generic.IList<AssetManagementADVolumeDTO> ADVolumes { get; set; }
        /// <summary>
        /// A single related filter object rather than a list, and null when none is attached.
        /// </summary>
        [DataMember]
        public AssetManagementADSaveFilterDTO AssetManagementADSaveFilter { get; set; }

        #endregion

        public AssetManagementADOrganizationalUnitDTO()
        {
        }
    }
    /// <summary>
    /// A reduced user shape holding only naming and company fields plus CustomerI3D; it carries no
    /// organizational unit or customer site link.
    /// </summary>
    [DataContract]
    public class AssetManagementADUserCompactDTO : BaseDTO
    {
        [DataMember]
        public virtual System.Int32? CustomerI3D { get; set; }
        [DataMember]
        public System.String Title { get; set; }
        [DataMember]
        public System.String Name { get; set; }
        [DataMember]
        public System.String Firstname { get; set; }
        [DataMember]
        public System.String Displayname { get; set; }
        [DataMember]
        public System.String Company { get; set; }

        public AssetManagementADUserCompactDTO()
        {
        }
    }
    /// <summary>
    /// Unlike the inetOrgPerson contract, this one types account expiry, last logon, password set
    /// and the change and creation times as nullable DateTime. It also adds contact and address
    /// fields and a list of wizard mappings.
    /// </summary>
    [DataContract]
    public class AssetManagementADUserDTO : BaseDTO
    {
        [DataMember]
        public virtual System.Int32? CustomerI3D { get; set; }
        [DataMember]
        public System.Int32? CustomerSiteI3D { get; set; }
        [DataMember]
        public System.String EmailID { get; set; }
        [DataMember]
        public System.String Name { get; set; }
        [DataMember]
        public System.Nullable<System.DateTime> Accountexpires { get; set; }
        [DataMember]
        public System.String Cn { get; set; }
        [DataMember]
        public System.String Displayname { get; set; }
        [DataMember]
        public System.String Distinguishedname { get; set; }
        [DataMember]
        public System.Nullable<System.DateTime> Lastlogontimestamp { get; set; }
        [DataMember]
        public System.String Memberof { get; set; }
        [DataMember]
        public System.String Objectguid { get; set; }
        [DataMember]
        public System.String Objectsid { get; set; }
        [DataMember]
        public System.Nullable<System.DateTime> Pwdlastset { get; set; }
        [DataMember]
        public System.String Samaccountname { get; set; }
        [DataMember]
        public System.String Usnchanged { get; set; }
        [DataMember]
        public System.String Usncreated { get; set; }
        [DataMember]
        public System.String Description { get; set; }
        [DataMember]
        public System.String Department { get; set; }
        [DataMember]
        public System.String PrivatePhoneNumber { get; set; }
        [DataMember]
        public System.String MobilePhoneNumber { get; set; }
        [DataMember]
        public System.String PhoneNumber { get; set; }
        [DataMember]
        public System.String Company { get; set; }
        [DataMember]
        public System.String Address { get; set; }
        [DataMember]
        public System.String Zip { get; set; }
        [DataMember]
        public System.String City { get; set; }
        [DataMember]
        public System.String FederalState { get; set; }
        [DataMember]
        public System.String Country { get; set; }
        [DataMember]
        public System.String Title { get; set; }
        /// <summary>
        /// Three states: true, false, or null when not supplied.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Boolean> IsAdministrator { get; set; }
        /// <summary>
        /// Typed with an entity class rather than a DTO, so that type must itself be serializable
        /// by DataContractSerializer for this contract to be sent.
        /// </summary>
        [DataMember]
        public Bradefen.Data.Entities.Monitoring.Nable.Assets.UserAccountControl UserAccountControl { get; set; }
        [DataMember]
        public System.Nullable<System.DateTime> WhenChanged { get; set; }
        [DataMember]
        public System.Nullable<System.DateTime> WhenCreated { get; set; }
        [DataMember]
        public System.Nullable<System.Int32> OrganizationalUnitI3D { get; set; }
        [DataMember]
        public System.String Firstname { get; set; }

        /// <summary>
        /// Null until assigned, like the other list members.
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementWizardMappingDTO> AssetManagementWizardMappings { get; set; }

        public AssetManagementADUserDTO()
        {
        }
    }
    /// <summary>
    /// Carries the attributes of a volume object. Every attribute, Whenchanged and Whencreated
    /// included, is a string, so no date or number is parsed.
    /// </summary>
    [DataContract]
    public class AssetManagementADVolumeDTO: BaseDTO
    {
        [DataMember]
        public virtual System.Int32? CustomerI3D { get; set; }
        [DataMember]
        public System.Int32? CustomerSiteI3D { get; set; }
        [DataMember]
        public System.String Admindescription { get; set; }
        [DataMember]
        public System.String Admindisplayname { get; set; }
        [DataMember]
        public System.String Cn { get; set; }
        [DataMember]
        public System.String Defaulthidingvalue { get; set; }
        [DataMember]
        public System.String Defaultsecuritydescriptor { get; set; }
        [DataMember]
        public System.String Distinguishedname { get; set; }
        [DataMember]
        public System.String Governsid { get; set; }
        [DataMember]
        public System.String Instancetype { get; set; }
        [DataMember]
        public System.String Ldapdisplayname { get; set; }
        [DataMember]
        public System.String Name { get; set; }
        [DataMember]
        public System.String Objectcategory { get; set; }
        [DataMember]
        public System.String Objectclass { get; set; }
        [DataMember]
        public System.String Objectclasscategory { get; set; }
        [DataMember]
        public System.String Objectguid { get; set; }
        [DataMember]
        public System.String Rdnattid { get; set; }
        [DataMember]
        public System.String Schemaidguid { get; set; }
        [DataMember]
        public System.String Showinadvancedviewonly { get; set; }
        [DataMember]
        public System.String Subclassof { get; set; }
        [DataMember]
        public System.String Systemflags { get; set; }
        [DataMember]
        public System.String Systemmustcontain { get; set; }
        [DataMember]
        public System.String Systemonly { get; set; }
        [DataMember]
        public System.String Systemposssuperiors { get; set; }
        [DataMember]
        public System.String Usnchanged { get; set; }
        [DataMember]
        public System.String Usncreated { get; set; }
        [DataMember]
        public System.String Whenchanged { get; set; }
        [DataMember]
        public System.String Whencreated { get; set; }
        /// <summary>
        /// The reverse side of this link is the unit DTO's ADVolumes list.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> OrganizationalUnitI3D { get; set; }

        public AssetManagementADVolumeDTO()
        {
        }
    }
}
