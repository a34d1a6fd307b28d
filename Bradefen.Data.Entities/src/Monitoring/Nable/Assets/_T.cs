namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;

	/// <summary>
	/// The AssetManagementADBuiltInDomain.
	/// </summary>
	public partial class AssetManagementADBuiltInDomain: BaseEntity
	{
		/// <summary>
		/// Gets or sets the CustomerI3D.
		/// </summary>
		public virtual int? CustomerI3D { get; set; }
		/// <summary>
		/// Gets or sets the CustomerSiteI3D.
		/// </summary>
		public virtual int? CustomerSiteI3D { get; set; }
		/// <summary>
		/// Most directory attributes are kept as raw strings, including numeric and flag values.
		/// Parse them at the point of use.
		/// </summary>
		public string Adspath { get; set; }
		public string Objectguid { get; set; }
		public string Objectsid { get; set; }
		public string Cn { get; set; }
		public string Creationtime { get; set; }
		public string Distinguishedname { get; set; }
		public string Forcelogoff { get; set; }
		public string Instancetype { get; set; }
		public string Iscriticalsystemobject { get; set; }
		public string Lockoutduration { get; set; }
		public string Lockoutobservationwindow { get; set; }
		public string Lockoutthreshold { get; set; }
		public string Maxpwdage { get; set; }
		public string Minpwdage { get; set; }
		public string Minpwdlength { get; set; }
		public string Modifiedcount { get; set; }
		public string Modifiedcountatlastprom { get; set; }
		public string Name { get; set; }
		public string Nextrid { get; set; }
		public string Objectcategory { get; set; }
		public string Objectclass { get; set; }
		public string Pwdhistorylength { get; set; }
		public string Pwdproperties { get; set; }
		public string Showinadvancedviewonly { get; set; }
		public string Systemflags { get; set; }
		public string Uascompat { get; set; }
		public string Usnchanged { get; set; }
		public string Usncreated { get; set; }
		/// <summary>
		/// Only the when-created and when-changed stamps are typed dates here. The USN values
		/// remain strings.
		/// </summary>
		public Nullable<DateTime> Whenchanged { get; set; }
		public Nullable<DateTime> Whencreated { get; set; }
		/// <summary>
		/// The unit link is nullable, so a domain record can exist outside any unit.
		/// </summary>
		public Nullable<int> OrganizationalUnitI3D { get; set; }

		/// <summary>
		/// Overriden ToString method
		/// </summary>
		/// <returns>ToString</returns>
		public override string ToString()
		{
			// ToString returns Name as stored and may return null.
			return this.Name;
		}
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;

	/// <summary>
	/// The AssetManagementADComputer.
	/// </summary>
	public partial class AssetManagementADComputer: BaseEntity
	{
		/// <summary>
		/// Gets or sets the CustomerI3D.
		/// </summary>
		public virtual int? CustomerI3D { get; set; }
		/// <summary>
		/// Gets or sets the CustomerSiteI3D.
		/// </summary>
		public virtual int? CustomerSiteI3D { get; set; }
		public Nullable<DateTime> Accountexpires { get; set; }
		public string Cn { get; set; }
		public string Countrycode { get; set; }
		public string Displayname { get; set; }
		public string DistinguishedName { get; set; }
		public string Dnshostname { get; set; }
		public Nullable<DateTime> Lastlogontimestamp { get; set; }
		public string Localpolicyflags { get; set; }
		public string Memberof { get; set; }
		public string Name { get; set; }
		public string Objectguid { get; set; }
		public string Objectsid { get; set; }
		public string Operatingsystem { get; set; }
		public string Operatingsystemservicepack { get; set; }
		public string Operatingsystemversion { get; set; }
		public string Primarygroupid { get; set; }
		public Nullable<DateTime> Pwdlastset { get; set; }
		public string Samaccountname { get; set; }
		public string Serviceprincipalname { get; set; }
		/// <summary>
		/// The account control value is typed as UserAccountControl here. On
		/// AssetManagementADInetOrgPerson the same attribute is a plain string.
		/// </summary>
		public Bradefen.Data.Entities.Monitoring.Nable.Assets.UserAccountControl Useraccountcontrol { get; set; }
		public string Usnchanged { get; set; }
		public string Usncreated { get; set; }
		public Nullable<DateTime> WhenChanged { get; set; }
		public Nullable<DateTime> WhenCreated { get; set; }
		/// <summary>
		/// The unit link is nullable, so a computer can be stored without a unit.
		/// </summary>
		public Nullable<int> OrganizationalUnitI3D { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// Gets or sets the DeviceI3D.
		/// </summary>
		public virtual int? DeviceI3D { get; set; }

		/// <summary>
		/// Overriden ToString method
		/// </summary>
		/// <returns>ToString</returns>
		public override string ToString()
		{
			// ToString returns Name, and a null Name yields null.
			return this.Name;
		}
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;

	/// <summary>
	/// The AssetManagementADContact.
	/// </summary>
	public partial class AssetManagementADContact: BaseEntity
	{
		/// <summary>
		/// Gets or sets the CustomerI3D.
		/// </summary>
		public virtual int? CustomerI3D { get; set; }
		/// <summary>
		/// Gets or sets the CustomerSiteI3D.
		/// </summary>
		public virtual int? CustomerSiteI3D { get; set; }
		public string Cn { get; set; }
		public string Displayname { get; set; }
		public string Distinguishedname { get; set; }
		public string Email { get; set; }
		public string Memberof { get; set; }
		public string Name { get; set; }
		public string Objectcategory { get; set; }
		public string Objectclass { get; set; }
		public string Objectguid { get; set; }
		public string Objectsid { get; set; }
		public string Samaccountname { get; set; }
		public string Usnchanged { get; set; }
		public string Usncreated { get; set; }
		public Nullable<DateTime> Whenchanged { get; set; }
		public Nullable<DateTime> Whencreated { get; set; }
		public Nullable<int> OrganizationalUnitI3D { get; set; }

		/// <summary>
		/// Contacts display Displayname rather than Name, and this yields null if the display name
		/// is unset.
		/// </summary>
		public override string ToString()
		{
			return this.Displayname;
		}
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;
	using Bradefen.Data.WebServices.Monitoring;

	/// <summary>
	/// The AssetManagementADForeignSecurityPrincipal.
	/// </summary>
	public partial class AssetManagementADForeignSecurityPrincipal: BaseEntity
	{
		/// <summary>
		/// Gets or sets the CustomerI3D.
		/// </summary>
		public virtual int? CustomerI3D { get; set; }
		/// <summary>
		/// Gets or sets the CustomerSiteI3D.
		/// </summary>
		public virtual int? CustomerSiteI3D { get; set; }
		public string Cn { get; set; }
		public string Description { get; set; }
		public string Distinguishedname { get; set; }
		public string Instancetype { get; set; }
		public string Iscriticalsystemobject { get; set; }
		public string Name { get; set; }
		public string Objectcategory { get; set; }
		public string Objectclass { get; set; }
		public string Objectguid { get; set; }
		public string Showinadvancedviewonly { get; set; }
		public string Systemflags { get; set; }
		public string Usnchanged { get; set; }
		public string Usncreated { get; set; }
		public Nullable<DateTime> Whenchanged { get; set; }
		public Nullable<DateTime> Whencreated { get; set; }
		public Nullable<int> OrganizationalUnitI3D { get; set; }

		public override string ToString()
		{
			// ToString returns Name, and a null Name yields null.
			return this.Name;
		}
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;

	/// <summary>
	/// The AssetManagementADGroup.
	/// </summary>
	public partial class AssetManagementADGroup: BaseLongEntity
	{
		/// <summary>
		/// Gets or sets the CustomerI3D.
		/// </summary>
		public virtual int? CustomerI3D { get; set; }
		/// <summary>
		/// Gets or sets the CustomerSiteI3D.
		/// </summary>
		public virtual int? CustomerSiteI3D { get; set; }
		public string GroupName { get; set; }
		public string DistinguishedName { get; set; }
		public string MemberOf { get; set; }
		public string SamAccountName { get; set; }
		public string Cn { get; set; }
		public string Objectguid { get; set; }
		public string Objectsid { get; set; }
		public string Usnchanged { get; set; }
		public string Usncreated { get; set; }
		public Nullable<DateTime> Whenchanged { get; set; }
		public Nullable<DateTime> Whencreated { get; set; }
		public Nullable<int> OrganizationalUnitI3D { get; set; }

		public override string ToString()
		{
			// Groups display GroupName, not Cn or SamAccountName.
			return this.GroupName;
		}
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;

	/// <summary>
	/// The AssetManagementADGroupToGroup.
	/// </summary>
	public partial class AssetManagementADGroupToGroup: BaseLongEntity
	{
		/// <summary>
		/// This is a link row between two groups. Both ends are long, matching
		/// AssetManagementADGroup, which derives from BaseLongEntity.
		/// </summary>
		public virtual long ParentGroupI3D { get; set; }
		public virtual long ChildGroupI3D { get; set; }
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;

	/// <summary>
	/// The AssetManagementADInetOrgPerson.
	/// </summary>
	public partial class AssetManagementADInetOrgPerson: BaseEntity
	{
		/// <summary>
		/// Gets or sets the CustomerI3D.
		/// </summary>
		public virtual int? CustomerI3D { get; set; }
		/// <summary>
		/// Gets or sets the CustomerSiteI3D.
		/// </summary>
		public virtual int? CustomerSiteI3D { get; set; }
		public string Memberof { get; set; }
		/// <summary>
		/// Every time value except the two when-stamps is a string on this type, unlike
		/// AssetManagementADUser, which types them as dates.
		/// </summary>
		public string Accountexpires { get; set; }
		public string Badpasswordtime { get; set; }
		public string Lockouttime { get; set; }
		public string Mail { get; set; }
		public string Objectguid { get; set; }
		public string Pwdlastset { get; set; }
		public string Usnchanged { get; set; }
		public string Usncreated { get; set; }
		public string Adspath { get; set; }
		public string Badpwdcount { get; set; }
		public string Cn { get; set; }
		public string Codepage { get; set; }
		public string Countrycode { get; set; }
		public string Description { get; set; }
		public string Displayname { get; set; }
		public string Distinguishedname { get; set; }
		public string Instancetype { get; set; }
		public string Iscriticalsystemobject { get; set; }
		public string Msexchalobjectversion { get; set; }
		public string Name { get; set; }
		public string Objectcategory { get; set; }
		public string Objectclass { get; set; }
		public string Objectsid { get; set; }
		public string Primarygroupid { get; set; }
		public string Samaccounttype { get; set; }
		/// <summary>
		/// Account control is kept as a raw string here, not the UserAccountControl type used by
		/// users and computers.
		/// </summary>
		public string Useraccountcontrol { get; set; }
		public Nullable<DateTime> Whenchanged { get; set; }
		public Nullable<DateTime> Whencreated { get; set; }
		public string Samaccountname { get; set; }
		public Nullable<int> OrganizationalUnitI3D { get; set; }

		public override string ToString()
		{
			// Displayname is shown, not Name, and it may be null.
			return this.Displayname;
		}
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;
	using System.Collections.Generic;
	using Bradefen.Data.Entities.Monitoring.Nable.Assets.Helper;
	using Bradefen.Data.WebServices.Monitoring;

	/// <summary>
	/// The AssetManagementADOrganizationalUnit.
	/// </summary>
	public partial class AssetManagementADOrganizationalUnit: BaseEntity
	{
		/// <summary>
		/// A null ParentI3D marks a top-level unit. Children are held in OrganizationalUnits, which
		/// forms a tree over this same type.
		/// </summary>
		public virtual int? ParentI3D { get; set; }
		/// <summary>
		/// Unlike the other directory objects, the customer is mandatory here, so a unit cannot be
		/// stored without one.
		/// </summary>
		public virtual int CustomerI3D { get; set; }
		public virtual int? CustomerSiteI3D { get; set; }
		public virtual string ObjectClass { get; set; }
		public virtual string Ou { get; set; }
		public virtual string DistinguishedName { get; set; }
		public virtual string InstanceType { get; set; }
		/// <summary>
		/// The creation and change stamps are strings on this type, while most other directory
		/// classes use DateTime?. Parse them before comparing or sorting.
		/// </summary>
		public virtual string WhenCreated { get; set; }
		public virtual string WhenChanged { get; set; }
		public virtual string Usncreated { get; set; }
		public virtual string Usnchanged { get; set; }
		public virtual string Name { get; set; }
		public virtual string Objectguid { get; set; }
		public virtual string Objectcategory { get; set; }
		public virtual string Dscorepropagationdata { get; set; }
		public virtual string Ntsecuritydescriptor { get; set; }
		public virtual string Description { get; set; }
		public virtual string CreatedBy { get; set; }
		/// <summary>
		/// CreatedDate is not nullable and defaults to DateTime.MinValue if it is never set.
		/// ChangedDate stays null until the first change.
		/// </summary>
		public virtual DateTime CreatedDate { get; set; }
		public virtual string ChangedBy { get; set; }
		public virtual DateTime? ChangedDate { get; set; }
		public virtual IList<AssetManagementADOrganizationalUnit> OrganizationalUnits { get; set; }
		public virtual AssetManagementADSaveFilter AssetManagementADSaveFilter { get; set; }

		/// <summary>
		/// Returns the DistinguishedName.
		/// </summary>
		/// <returns>A string representing the object.</returns>
		public override string ToString()
		{
			// ToString yields the full distinguished name rather than Name, so lists show the
			// unit's whole path.
			return this.DistinguishedName;
		}
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;

	/// <summary>
	/// The AssetManagementADUser.
	/// </summary>
	public partial class AssetManagementADUser: BaseEntity
	{
		/// <summary>
		/// Gets or sets the CustomerI3D.
		/// </summary>
		public virtual int? CustomerI3D { get; set; }
		/// <summary>
		/// Gets or sets the CustomerSiteI3D.
		/// </summary>
		public virtual int? CustomerSiteI3D { get; set; }
		public string ImmutableID { get; set; }
		public string EmailID { get; set; }
		public string Name { get; set; }
		public Nullable<DateTime> Accountexpires { get; set; }
		public string Cn { get; set; }
		public string Displayname { get; set; }
		public string Distinguishedname { get; set; }
		public Nullable<DateTime> Lastlogontimestamp { get; set; }
		public string Memberof { get; set; }
		public string Objectguid { get; set; }
		public string Objectsid { get; set; }
		public Nullable<DateTime> Pwdlastset { get; set; }
		public string Samaccountname { get; set; }
		public string Usnchanged { get; set; }
		public string Usncreated { get; set; }
		public string Description { get; set; }
		public string Department { get; set; }
		public string PrivatePhoneNumber { get; set; }
		public string MobilePhoneNumber { get; set; }
		public string PhoneNumber { get; set; }
		public string Company { get; set; }
		public string Address { get; set; }
		public string Zip { get; set; }
		public string City { get; set; }
		public string FederalState { get; set; }
		public string Country { get; set; }
		public string Title { get; set; }
		/// <summary>
		/// A null value means unknown, which is distinct from false.
		/// </summary>
		public Nullable<Boolean> IsAdministrator { get; set; }
		/// <summary>
		/// This uses the UserAccountControl type, so stored values must map onto it.
		/// </summary>
		public Bradefen.Data.Entities.Monitoring.Nable.Assets.UserAccountControl UserAccountControl { get; set; }
		public Nullable<DateTime> WhenChanged { get; set; }
		public Nullable<DateTime> WhenCreated { get; set; }
		public Nullable<int> OrganizationalUnitI3D { get; set; }
		public string FirstName { get; set; }

		/// <summary>
		/// Overriden ToString method
		/// </summary>
		/// <returns>ToString</returns>
		public override string ToString()
		{
			// ToString returns Name, which may be null. Displayname is not used as a fallback.
			return this.Name;
		}
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;

	/// <summary>
	/// The AssetManagementADUserToGroup.
	/// </summary>
	public partial class AssetManagementADUserToGroup: BaseLongEntity
	{
		/// <summary>
		/// GroupI3D is long and UserI3D is int, because groups and users derive from different base
		/// entities. Keep the types in step if either base changes.
		/// </summary>
		public virtual long GroupI3D { get; set; }
		public virtual int UserI3D { get; set; }
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;
	using Bradefen.Data.WebServices.Monitoring;

	/// <summary>
	/// The AssetManagementADVolume.
	/// </summary>
	public partial class AssetManagementADVolume: BaseEntity
	{
		/// <summary>
		/// Gets or sets the CustomerI3D.
		/// </summary>
		public virtual int? CustomerI3D { get; set; }
		/// <summary>
		/// Gets or sets the CustomerSiteI3D.
		/// </summary>
		public virtual int? CustomerSiteI3D { get; set; }
		public string Admindescription { get; set; }
		public string Admindisplayname { get; set; }
		public string Cn { get; set; }
		public string Defaulthidingvalue { get; set; }
		public string Defaultsecuritydescriptor { get; set; }
		public string Distinguishedname { get; set; }
		public string Governsid { get; set; }
		public string Instancetype { get; set; }
		public string Ldapdisplayname { get; set; }
		public string Name { get; set; }
		public string Objectcategory { get; set; }
		public string Objectclass { get; set; }
		public string Objectclasscategory { get; set; }
		public string Objectguid { get; set; }
		public string Rdnattid { get; set; }
		public string Schemaidguid { get; set; }
		public string Showinadvancedviewonly { get; set; }
		public string Subclassof { get; set; }
		public string Systemflags { get; set; }
		public string Systemmustcontain { get; set; }
		public string Systemonly { get; set; }
		public string Systemposssuperiors { get; set; }
		public string Usnchanged { get; set; }
		public string Usncreated { get; set; }
		/// <summary>
		/// The volume's when-stamps are strings, not dates as on most other directory classes.
		/// </summary>
		public string Whenchanged { get; set; }
		public string Whencreated { get; set; }
		public Nullable<int> OrganizationalUnitI3D { get; set; }

		/// <summary>
		/// Overriden ToString method
		/// </summary>
		/// <returns>ToString</returns>
		public override string ToString()
		{
			// This type displays Admindisplayname, not Name, and yields null if that is unset.
			return this.Admindisplayname;
		}
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using Bradefen.Data.WebServices.Monitoring;

	/// <summary>
	/// The entity AssetManagementAntivirusInformation.
	/// </summary>
	public partial class AssetManagementAntivirusInformation: BaseEntity
	{
		#region public properties

		/// <summary>
		/// Gets or sets the AntiVirusName.
		/// </summary>
		[DataMember]
		public string AntiVirusName { get; set; }

		/// <summary>
		/// Gets or sets the CreatedBy.
		/// </summary>
		[DataMember]
		public virtual string CreatedBy { get; set; }

		/// <summary>
		/// Gets or sets the CreatedDate.
		/// </summary>
		[DataMember]
		public virtual DateTime CreatedDate { get; set; }

		/// <summary>
		/// Gets or sets the ChangedBy.
		/// </summary>
		[DataMember]
		public virtual string ChangedBy { get; set; }

		/// <summary>
		/// Gets or sets the ChangedDate.
		/// </summary>
		[DataMember]
		public virtual DateTime? ChangedDate { get; set; }

		/// <summary>
		/// Gets or sets the IsDeleted.
		/// </summary>
		[DataMember]
		public virtual bool IsDeleted { get; set; }

		#endregion public properties
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;
	using System.Runtime.Serialization;
	using Bradefen.Data.WebServices.Monitoring;

	/// <summary>
	/// The entity AssetManagementAntivirusSoftware.
	/// </summary>
	public partial class AssetManagementAntivirusSoftware: BaseEntity
	{
		#region public properties

		/// <summary>
		/// Gets or sets the DeviceI3D.
		/// </summary>
		[DataMember]
		public virtual int DeviceI3D { get; set; }

		/// <summary>
		/// Gets or sets the DisplayName.
		/// </summary>
		[DataMember]
		public virtual string DisplayName { get; set; }

		/// <summary>
		/// Gets or sets the CompanyName.
		/// </summary>
		[DataMember]
		public virtual string CompanyName { get; set; }

		/// <summary>
		/// Gets or sets if the product is up to date.
		/// </summary>
		[DataMember]
		public virtual Boolean? IsProductUpToDate { get; set; }

		/// <summary>
		/// Gets or sets the LastUpdate.
		/// </summary>
		[DataMember]
		public virtual DateTime LastUpdate { get; set; }

		#endregion public properties
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets {
	using System;
	using System.Runtime.Serialization;
	using Bradefen.Data.Entities;
	using Bradefen.Data.WebServices.Monitoring;

	/// <summary>
	/// The entity AssetManagementApplication.
	/// </summary>
	public partial class AssetManagementApplication :
		BaseLongEntity
	{
		#region public properties

		/// <summary>
		/// Gets or sets the DisplayName.
		/// </summary>
		public virtual string DisplayName { get; set; }

		/// <summary>
		/// Gets or sets the Publisher.
		/// </summary>
		public virtual string Publisher { get; set; }

		/// <summary>
		/// Gets or sets the InstallationDate.
		/// </summary>
		public virtual Nullable<DateTime> InstallationDate { get; set; }

		/// <summary>
		/// Gets or sets the Version.
		/// </summary>
		public virtual string Version { get; set; }

		/// <summary>
		/// Gets or sets the LicenseKey.
		/// </summary>
		public virtual string LicenseKey { get; set; }

		/// <summary>
		/// Gets or sets the LicenseType.
		/// </summary>
		public virtual string LicenseType { get; set; }

		/// <summary>
		/// Gets or sets the EmergencyPlanCount.
		/// </summary>
		public virtual int EmergencyPlanCount { get; set; }

		/// <summary>
		/// Gets or sets the DeviceI3D.
		/// </summary>
		public virtual int DeviceI3D { get; set; }

		/// <summary>
		/// Gets or sets the UninstallString.
		/// </summary>
		public virtual string UninstallString { get; set; }

		/// <summary>
		/// Gets or sets the IdentifyingNumber.
		/// </summary>
		public virtual string IdentifyingNumber { get; set; }

		/// <summary>
		/// Gets or sets Is64Bit.
		/// </summary>
		public virtual bool Is64Bit { get; set; }

		#endregion public properties

		#region public methods

		/// <summary>
		/// Overriden ToString method
		/// </summary>
		/// <returns>ToString</returns>
		public override string ToString()
		{
			// ToString returns DisplayName, and a null DisplayName yields null.
			return this.DisplayName;
		}

		/// <summary>
		/// Returns if a DTO contains changes to this.
		/// </summary>
		/// <param name="incoming">DTO to check.</param>
		/// <returns>If changes are detected.</returns>
		public virtual bool IsDifferentFrom(AssetManagementApplicationDTO incoming)
		{
			// A missing DTO always counts as a change, so callers that write on "different" will
			// also write when nothing was supplied.
			if(incoming is null)
			{
				return true;
			}

			// Text fields compare ordinally and ignore case, so "Microsoft Office" and "MICROSOFT
			// OFFICE" count as equal. Two nulls are equal, but null and "" differ, so a source
			// that switches between them reports a change.
			if(!string.Equals(DisplayName, incoming.DisplayName, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}

			if(!string.Equals(Publisher, incoming.Publisher, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}

			// A null and a set date differ, and two nulls are equal. DateTime equality compares
			// ticks only and ignores Kind, so the same clock time read as UTC and as local counts
			// as equal, while any sub-second drift counts as a change.
			if(InstallationDate != incoming.InstallationDate)
			{
				return true;
			}

			if(!string.Equals(Version, incoming.Version, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}

			if(!string.Equals(LicenseKey, incoming.LicenseKey, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}

			if(!string.Equals(LicenseType, incoming.LicenseType, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}

			if(!string.Equals(UninstallString, incoming.UninstallString, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}

			if(!string.Equals(IdentifyingNumber, incoming.IdentifyingNumber, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}

			// The bitness flag must match exactly. The same name and version installed as 32-bit
			// and as 64-bit therefore counts as different.
			if(Is64Bit != incoming.Is64Bit)
			{
				return true;
			}

			// Only the fields checked above take part. EmergencyPlanCount and DeviceI3D are never
			// compared, so changing only those returns false. A new field must be added here, or
			// its changes will be missed.
			return false;
		}

		#endregion public methods
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;
	using System.Runtime.Serialization;
	using Bradefen.Data.WebServices.Monitoring;

	/// <summary>
	/// The entity AssetManagementApplicationClassificationProducts.
	/// </summary>
	public partial class AssetManagementApplicationClassificationProducts: BaseEntity
	{
		#region public properties

		/// <summary>
		/// Gets or sets the Product.
		/// </summary>
		public string Product { get; set; }

		/// <summary>
		/// Gets or sets the AssetManagementApplicationClassifications.
		/// </summary>
		public AssetManagementApplicationClassifications Classification { get; set; }

		/// <summary>
		/// Gets or sets IsDSGVO.
		/// </summary>
		public bool IsDsgvoRelevant { get; set; }

		#endregion
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;
	using System.Runtime.Serialization;
	using Bradefen.Data.WebServices.Monitoring;

	/// <summary>
	/// The entity AssetManagementApplicationClassifications.
	/// </summary>
	public partial class AssetManagementApplicationClassifications: BaseEntity
	{
		#region public properties

		/// <summary>
		/// Gets or sets the Caption.
		/// </summary>
		public string Caption { get; set; }

		/// <summary>
		/// Gets or sets the ShortSign.
		/// </summary>
		public string ShortSign { get; set; }

		/// <summary>
		/// Gets or sets the Description.
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// Gets or sets the SortOrder.
		/// </summary>
		public Int32? SortOrder { get; set; }

		/// <summary>
		/// Gets or sets the Parent.
		/// </summary>
		public int? Parent { get; set; }

		#endregion

		#region override methods

		/// <summary>
		/// Overriden ToString method
		/// </summary>
		/// <returns>ToString</returns>
		public override string ToString()
		{
			// A null, empty or whitespace ShortSign falls back to Caption alone, so no stray
			// leading space appears. With ShortSign "A1" and Caption "Server" the result is "A1
			// Server". If Caption is null and ShortSign is blank, the result is null.
			if(string.IsNullOrWhiteSpace( this.ShortSign ))
			{
				return this.Caption;
			} else
			{
				// Concatenation turns a null Caption into an empty string, so ShortSign "A1" with
				// no Caption yields "A1 ".
				return this.ShortSign + " " + this.Caption;
			}
		}

		#endregion
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;
	using System.Runtime.Serialization;
	using Bradefen.Data.WebServices.Monitoring;

	/// <summary>
	/// Short entity for AssetManagementApplicationMedium 
	/// </summary>
	public partial class AssetManagementApplicationMedium:
		BaseEntity
	{
		/// <summary>
		/// Gets or sets the DisplayName.
		/// </summary>
		public virtual string DisplayName { get; set; }

		/// <summary>
		/// Gets or sets the Publisher.
		/// </summary>
		public virtual string Publisher { get; set; }

		/// <summary>
		/// Gets or sets the Version.
		/// </summary>
		public virtual string Version { get; set; }
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;

	/// <summary>
	/// The AssetManagementApplicationShort.
	/// </summary>
	public partial class AssetManagementApplicationShort: BaseEntity
	{
		/// <summary>
		/// This is a reduced projection of an installed application with no device or publisher, so
		/// it cannot be passed to IsDifferentFrom.
		/// </summary>
		public virtual string DisplayName { get; set; }
		public virtual string Version { get; set; }
		public virtual bool Is64Bit { get; set; }
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets {
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using Bradefen.Data.Entities.Monitoring;
	using Bradefen.Data.WebServices.Monitoring;

	/// <summary>
	/// The entity AssetManagementAsset.
	/// </summary>
	public partial class AssetManagementAsset :
		BaseEntity
	{
		#region public properties

		/// <summary>
		/// Gets or sets the Device.
		/// </summary>
		[DataMember]
		public virtual AssetManagementDevice Device { get; set; }

		/// <summary>
		/// Gets or sets the OS.
		/// </summary>
		[DataMember]
		public virtual AssetManagementOS OS { get; set; }

		/// <summary>
		/// Gets or sets the OSFeatures.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementOSFeature> OSFeatures { get; set; }

		/// <summary>
		/// Gets or sets the ComputerSystem.
		/// </summary>
		[DataMember]
		public virtual AssetManagementComputerSystem ComputerSystem { get; set; }

		/// <summary>
		/// Gets or sets the Processor.
		/// </summary>
		[DataMember]
		public virtual AssetManagementProcessor Processor { get; set; }

		/// <summary>
		/// Gets or sets the LogicalDevices.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementLogicalDevice> LogicalDevices { get; set; }

		/// <summary>
		/// Gets or sets the PhysicalDrives.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementPhysicalDrive> PhysicalDrives { get; set; }

		/// <summary>
		/// Gets or sets the MediaAccessDevices.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementMediaAccessDevice> MediaAccessDevices { get; set; }

		/// <summary>
		/// Gets or sets the NetworkAdapters.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementNetworkAdapter> NetworkAdapters { get; set; }

		/// <summary>
		/// Gets or sets the Printers.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementPrinter> Printers { get; set; }

		/// <summary>
		/// Gets or sets the Ports.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementPort> Ports { get; set; }

		/// <summary>
		/// Gets or sets the Services.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementService> Services { get; set; }

		/// <summary>
		/// Gets or sets the Applications.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementApplication> Applications { get; set; }

		/// <summary>
		/// Gets or sets the Motherboard.
		/// </summary>
		[DataMember]
		public virtual AssetManagementMotherboard Motherboard { get; set; }

		/// <summary>
		/// Gets or sets the VideoControllers.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementVideoController> VideoControllers { get; set; }

		/// <summary>
		/// Gets or sets the Memories.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementMemory> Memories { get; set; }

		/// <summary>
		/// Gets or sets the FoldersForShare.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementFolderForShare> FoldersForShare { get; set; }

		/// <summary>
		/// Gets or sets the Patches.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementPatch> Patches { get; set; }

		/// <summary>
		/// Gets or sets the customer.
		/// </summary>
		[DataMember]
		public virtual Data.Entities.Monitoring.CustomerClientLink Customer { get; set; }

		/// <summary>
		/// Gets or sets the ISO customer.
		/// </summary>
		[DataMember]
		public virtual AssetManagementSoCustomer ISOCustomer { get; set; }

		/// <summary>
		/// Gets or sets the USBDevices.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementUSBDevice> USBDevices { get; set; }

		/// <summary>
		/// Gets or sets the RAIDControllers.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementRAIDController> RAIDControllers { get; set; }

		/// <summary>
		/// Gets or sets the MappedDrives.
		/// </summary>
		[DataMember]
		public virtual IList<AssetManagementMappedDrive> MappedDrives { get; set; }

		#endregion public properties
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;
	using System.Runtime.Serialization;
	using Bradefen.Data.WebServices.Monitoring;
	using Bradefen.Interfaces.Monitoring.Nable.Assets;

	/// <summary>
	/// The entity AssetManagementBackupJob.
	/// </summary>
	public partial class AssetManagementBackupJob: BaseEntity
	{
		#region public properties

		/// <summary>
		/// Gets or sets the source JobId.
		/// </summary>
		public virtual string JobId {get; set;}

		/// <summary>
		/// Gets or sets the Product.
		/// </summary>
		public virtual BackupProduct Product {get; set;}

		/// <summary>
		/// Gets or sets the ProductVersion.
		/// </summary>
		public virtual string ProductVersion {get; set;}

		/// <summary>
		/// Gets or sets the Name.
		/// </summary>
		public virtual string Name {get; set;}

		/// <summary>
		/// Gets or sets the AdditionalInformation.
		/// </summary>
		public virtual string AdditionalInformation {get; set;}

		/// <summary>
		/// Gets or sets the StartTime.
		/// </summary>
		public virtual DateTime StartTime {get; set;}

		/// <summary>
		/// Gets or sets the EndTime.
		/// </summary>
		public virtual DateTime EndTime {get; set;}

		/// <summary>
		/// Gets or sets the ErrorReason.
		/// </summary>
		public virtual string ErrorReason {get; set;}

		/// <summary>
		/// Gets or sets the Status.
		/// </summary>
		public virtual BackupStatus Status {get; set;}

		/// <summary>
		/// Gets or sets the CustomerI3D.
		/// </summary>
		public virtual int CustomerI3D {get; set;}

		/// <summary>
		/// Gets or sets the CustomerSiteI3D.
		/// </summary>
		public virtual int? CustomerSiteI3D {get; set;}

		#endregion public properties

		#region public methods

		/// <summary>
		/// Overriden ToString method
		/// </summary>
		/// <returns>ToString</returns>
		public override string ToString()
		{
			// ToString returns the job name, and a null name yields null.
			return this.Name;
		}

		#endregion public methods
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;
	using System.Runtime.Serialization;
	using Bradefen.Data.WebServices.Monitoring;

	/// <summary>
	/// The entity AssetManagementCategory.
	/// </summary>
	public partial class AssetManagementCategory: BaseEntity
	{
		#region public properties

		/// <summary>
		/// Gets or sets the Name.
		/// </summary>
		[DataMember]
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the ParentI3D.
		/// </summary>
		[DataMember]
		public virtual int? ParentI3D { get; set; }

		#endregion public properties
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// The entity AssetManagementCheck.
	/// </summary>
	public partial class AssetManagementCheck: BaseEntity
	{
		#region public properties

		/// <summary>
		/// Gets or sets the CheckID.
		/// </summary>
		[DataMember]
		public virtual int CheckID { get; set; }

		/// <summary>
		/// Gets or sets the Name.
		/// </summary>
		[DataMember]
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the IsActive.
		/// </summary>
		[DataMember]
		public Boolean IsActive { get; set; }

		#endregion public properties
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// The entity AssetManagementCheckConfiguration.
	/// </summary>
	public partial class AssetManagementCheckConfiguration: BaseEntity
	{
		#region public properties

		/// <summary>
		/// Gets or sets the CheckID.
		/// </summary>
		[DataMember]
		public virtual int CheckID { get; set; }

		/// <summary>
		/// Gets or sets the status.
		/// </summary>
		[DataMember]
		public Boolean Status { get; set; }

		/// <summary>
		/// Gets or sets the start time.
		/// </summary>
		[DataMember]
		public DateTime? StartTime { get; set; }

		/// <summary>
		/// Gets or sets the IntervalKind.
		/// </summary>
		[DataMember]
		public Int32 IntervalKind { get; set; }

		/// <summary>
		/// Gets or sets the IntervalInMinutes.
		/// </summary>
		[DataMember]
		public int? IntervalInMinutes { get; set; }

		/// <summary>
		/// Gets or sets the DeviceId.
		/// </summary>
		[DataMember]
		public Int32 DeviceId { get; set; }

		/// <summary>
		/// Gets or sets the IsNewCheck.
		/// </summary>
		[DataMember]
		public bool IsNewCheck { get; set; }

		/// <summary>
		/// Gets or sets the CheckType.
		/// </summary>
		[DataMember]
		public Int32 CheckType { get; set; }

		/// <summary>
		/// Gets or sets the NoAlertFrom.
		/// </summary>
		[DataMember]
		public DateTime? NoAlertFrom { get; set; }

		/// <summary>
		/// Gets or sets the NoAlertTo.
		/// </summary>
		[DataMember]
		public DateTime? NoAlertTo { get; set; }

		/// <summary>
		/// Gets or sets IsPicked.
		/// </summary>
		[DataMember]
		public bool IsPicked { get; set; }

		/// <summary>
		/// Gets or sets the PickedDateTime.
		/// </summary>
		[DataMember]
		public DateTime? PickedDateTime { get; set; }

		#endregion public properties
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// The entity AssetManagementCheckConfigurationData.
	/// </summary>
	public partial class AssetManagementCheckConfigurationData: BaseEntity
	{
		#region public properties

		/// <summary>
		/// Gets or sets the Row.
		/// </summary>
		[DataMember]
		public long Row { get; set; }

		/// <summary>
		/// Gets or sets the Name.
		/// </summary>
		[DataMember]
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the CheckType.
		/// </summary>
		[DataMember]
		public int CheckType { get; set; }

		/// <summary>
		/// Gets or sets the State.
		/// </summary>
		[DataMember]
		public string State { get; set; }

		/// <summary>
		/// Gets or sets the CheckRunDate.
		/// </summary>
		[DataMember]
		public string CheckRunDate { get; set; }

		/// <summary>
		/// Gets or sets the CheckName.
		/// </summary>
		[DataMember]
		public string CheckName { get; set; }

		#endregion public properties
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	/// <summary>
	/// The entity AssetManagementCheckConfigurationValue.
	/// </summary>
	public partial class AssetManagementCheckConfigurationValue: BaseEntity
	{
		#region public properties

		/// <summary>
		/// Gets or sets the CheckDuplicateValue.
		/// </summary>
		[DataMember]
		public string CheckDuplicateValue { get; set; }

		/// <summary>
		/// Gets or sets the CheckType.
		/// </summary>
		[DataMember]
		public Int32 CheckType { get; set; }

		/// <summary>
		/// Gets or sets the DeviceId.
		/// </summary>
		[DataMember]
		public int DeviceId { get; set; }

		/// <summary>
		/// Gets or sets the SQLServerName.
		/// </summary>
		[DataMember]
		public string SqlServerName { get; set; }

		/// <summary>
		/// Gets or sets the SQLServerInstance.
		/// </summary>
		[DataMember]
		public string SQLServerInstance { get; set; }

		/// <summary>
		/// Gets or sets the LogType.
		/// </summary>
		[DataMember]
		public string LogType { get; set; }

		/// <summary>
		/// Gets or sets the SystemName.
		/// </summary>
		[DataMember]
		public string SystemName { get; set; }

		/// <summary>
		///  Gets or sets the JobName
		/// </summary>
		[DataMember]
		public string JobName { get; set; }

		/// <summary>
		///  Gets or sets the BackupTypeI3D
		/// </summary>
		[DataMember]
		public int BackupTypeI3D { get; set; }

		/// <summary>
		/// Gets or sets the LunCheckType i3D field Name or identifier
		/// </summary>
		[DataMember]
		public int VMLunDisplayName { get; set; }

		#endregion public properties
	}
}
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
	using System;
	using System.Runtime.Serialization;
	using Bradefen.Data.Entities;

	/// <summary>
	/// Entity for AssetManagementCheckErrorLog
	/// </summary>
	public partial class AssetManagementCheckErrorLog: BaseEntity
	{
		/// <summary>
		/// The device, configuration and check type are all optional, so an error can be logged
		/// before it is tied to a device or check.
		/// </summary>
		[DataMember]
		public Int32? DeviceI3D { get; set; }
		[DataMember]
		public Int32? CheckConfigurationI3D { get; set; }
		[DataMember]
		public Int32? CheckType { get; set; }
		[DataMember]
		public string ErrorDescription { get; set; }
		/// <summary>
		/// ErrorDate is not nullable and defaults to DateTime.MinValue if the caller never sets it.
		/// </summary>
		[DataMember]
		public DateTime ErrorDate { get; set; }
		/// <summary>
		/// Type is required and defaults to 0 when unset.
		/// </summary>
		[DataMember]
		public int Type { get; set; }
	}
}
