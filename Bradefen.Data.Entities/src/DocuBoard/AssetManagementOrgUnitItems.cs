/*
 * Entity classes for the asset-management, package-deployment, statistics and diagram data, each
 * holding plain settable properties with no logic of its own. AssetManagementOrgUnitItems groups
 * seven typed asset lists under one UnitI3D value. AssetManagementOrgUnitToItem links an object to
 * an org unit through a kind and an ID. The package classes point at each other by integer IDs and
 * nested lists, not by object references. Lists that a constructor does not create stay null until
 * a caller or a loader assigns them.
 */
using Bradefen.Interfaces;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.DocuBoard
{
	public class AssetManagementOrgUnitItems : BaseEntity
	{
		/// <summary>
		/// The constructor creates all seven lists as empty, so code can call Add or enumerate
		/// right after construction without null checks. Any setter can still replace a list with
		/// null later.
		/// </summary>
		public AssetManagementOrgUnitItems()
		{
			SNMPDevices = new List<Entities.Monitoring.Nable.Assets.AssetManagementSNMPDetail>();
			SQLServer = new List<Entities.Monitoring.Nable.Assets.AssetManagementSQLServer>();
			Software = new List<Entities.Monitoring.Nable.Assets.AssetManagementApplication>();
			VmHosts = new List<Entities.Monitoring.Nable.Assets.AssetManagementVMHost>();
			WindowsDevices = new List<Entities.Monitoring.Nable.Assets.AssetManagementDevice>();
			DHCPServer = new List<Entities.Monitoring.Nable.Assets.AssetManagementDHCPServerConfiguration>();
			DNSServer = new List<Entities.Monitoring.Nable.Assets.AssetManagementDNSServer>();
		}

		#region Properties

		/// <summary>
		/// Plain int, so it reads 0 until it is set.
		/// </summary>
		public int UnitI3D { get; set; }

		public List<Monitoring.Nable.Assets.AssetManagementDevice> WindowsDevices { get; set; }

		public List<Monitoring.Nable.Assets.AssetManagementApplication> Software { get; set; }

		public List<Monitoring.Nable.Assets.AssetManagementDHCPServerConfiguration> DHCPServer { get; set; }

		public List<Monitoring.Nable.Assets.AssetManagementDNSServer> DNSServer { get; set; }

		public List<Monitoring.Nable.Assets.AssetManagementSQLServer> SQLServer { get; set; }

		public List<Monitoring.Nable.Assets.AssetManagementVMHost> VmHosts { get; set; }

		public List<Monitoring.Nable.Assets.AssetManagementSNMPDetail> SNMPDevices { get; set; }

		#endregion
	}

	/// <summary>
	/// The ObjectKind and ObjectI3D pair identifies the linked object. OrgUnitI3D names the unit it
	/// belongs to. A link therefore needs all three values set.
	/// </summary>
	public class AssetManagementOrgUnitToItem : BaseEntity
	{
		public AssetManagementOrgUnitToItem()
		{

		}


		#region Properties

		public BradefenObjectKindNumeric ObjectKind { get; set; }

		public int ObjectI3D { get; set; }

		public int OrgUnitI3D { get; set; }

		#endregion
	}

	public class AssetManagementSecurityIssue : BaseEntity
	{
		public AssetManagementSecurityIssue()
		{
		}

		#region Properties

		public int DeviceI3D { get; set; }

		public int CustomerI3D { get; set; }

		public int ApplicationI3D { get; set; }

		public string Description { get; set; }

		public string ExternalEntryID { get; set; }

		/// <summary>
		/// Tells how to read ExternalEntryID. The two values belong together and should be set
		/// together.
		/// </summary>
		public WebServices.Monitoring.ExternalEntryIDKind ExternalEntryIDKind { get; set; }

		public string CveID { get; set; }

		/// <summary>
		/// This field and the other metric fields below, through AvailabilityImpact and
		/// IntegrityImpact, are free-text strings rather than enums. Nothing here restricts them to
		/// a fixed set of values.
		/// </summary>
		public string AccessComplexity { get; set; }

		public string AccessVector { get; set; }

		public string Authentication { get; set; }

		public string ConfidentialityImpact { get; set; }

		public string AvailabilityImpact { get; set; }

		/// <summary>
		/// These lists are not created by the constructor and stay null until assigned; IList, so that NHibernate can load them.
		/// </summary>
		public IList<AssetManagementCveSecurityIssueApplication> CveSecurityIssueApplications { get; set; }

		public IList<AssetManagementCveSecurityIssueReferenceLink> CveSecurityIssueReferenceLinks { get; set; }

		public string IntegrityImpact { get; set; }

		/// <summary>
		/// Nullable, so a missing score stays null and is not confused with a real score of 0.
		/// </summary>
		public double? Score { get; set; }

		public string Source { get; set; }

		/// <summary>
		/// Nullable. Null means no generation date was recorded.
		/// </summary>
		public System.DateTime? GenerationDate { get; set; }

		#endregion
	}

	/// <summary>
	/// One flat search row that joins database, instance and device names with their IDs, so a
	/// caller needs no further lookups to display it. The int IDs read 0 when they are not filled.
	/// </summary>
	public class AssetManagementSQLDatabaseSearchResult : BaseEntity
	{
		public AssetManagementSQLDatabaseSearchResult()
		{

		}


		#region Properties

		public int CustomerI3D { get; set; }
		public string DatabaseName { get; set; }

		public string DeviceName { get; set; }

		public string InstanceName { get; set; }

		public int ServerI3D { get; set; }

		public int InstanceI3D { get; set; }

		public int DatabaseI3D { get; set; }

		#endregion
	}

	public class DeployableJob : BaseEntity
	{
		public DeployableJob()
		{

		}


		#region Properties

		/// <summary>
		/// DataMember marks each property of this type for data-contract serialization.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public int DeviceI3D { get; set; }

		[System.Runtime.Serialization.DataMember]
		public int PackageI3D { get; set; }

		[System.Runtime.Serialization.DataMember]
		public System.DateTime InstallationTime { get; set; }

		[System.Runtime.Serialization.DataMember]
		public System.DateTime CreatedDate { get; set; }

		[System.Runtime.Serialization.DataMember]
		public System.DateTime ModifiedDate { get; set; }

		#endregion
	}

	public class DiagramShape : BaseEntity
	{
		public DiagramShape()
		{

		}


		#region Properties

		public virtual string Data { get; set; }

		#endregion
	}

	/// <summary>
	/// PackageTestedOperatingSystem holds these in its InstallErrors list. TestedOperatingSystemId
	/// stores the matching ID as an int.
	/// </summary>
	public class PackageInstallError : BaseEntity
	{
		public PackageInstallError()
		{

		}


		#region Properties

		public virtual string Error { get; set; }
		public virtual string Solution { get; set; }
		public virtual string Note { get; set; }
		public virtual int TestedOperatingSystemId { get; set; }

		#endregion
	}

	/// <summary>
	/// DeployablePackageVersion holds these in its ValidateInformations list. Each entry pairs a
	/// DisplayName and a DisplayVersion with a VersionID.
	/// </summary>
	public class PackageSoftwareValidateInformation : BaseEntity
	{
		public PackageSoftwareValidateInformation()
		{

		}


		#region Properties

		public virtual string DisplayName { get; set; }
		public virtual string DisplayVersion { get; set; }
		public virtual int VersionID { get; set; }

		#endregion
	}

	public class PackageTestedOperatingSystem : BaseEntity
	{
		public PackageTestedOperatingSystem()
		{

		}


		#region Properties

		public virtual string Name { get; set; }
		public virtual string Version { get; set; }
		public virtual string Architecture { get; set; }
		public virtual int PackageVersionID { get; set; }

		/// <summary>
		/// The constructor does not create this list, so it stays null until it is assigned.
		/// </summary>
		public virtual IList<PackageInstallError> InstallErrors { get; set; }

		#endregion
	}

	/// <summary>
	/// Unlike the other classes here, it does not derive from BaseEntity. Every counter is an int
	/// that starts at 0, so a counter that is never filled cannot be told apart from a real zero.
	/// </summary>
	public class ZenvirixUserStatistic
	{
		public ZenvirixUserStatistic()
		{
		}

		#region Properties

		public int TotalDalrotiaValidLicensedDevices { get; set; }
		public int WorkstationCount { get; set; }
		public int WorkstationMonitoringCount { get; set; }
		public int ServerCount { get; set; }
		public int ServerMonitoringCount { get; set; }
		public int CustomersWithInventory { get; set; }
		public int CustomersWithMonitoring { get; set; }
		public int PatchesInstalledTotal { get; set; }
		public int PatchesInstalledByAgentTotal { get; set; }
		public int PatchesInstalledDirectTotal { get; set; }
		public int CustomersWithSecurityAnalyse { get; set; }
		public int CustomersWithNTFSAnalyse { get; set; }
		public int CustomersWithLicenseAudit { get; set; }
		public int TotalDeviceCountWithDalrotia { get; set; }
		public int DevicesWithRMM { get; set; }
		public int MonConfiguredChecks { get; set; }
		public int MonConfiguredCheckTemplates { get; set; }
		public int MonDevicesWithCheckResults { get; set; }
		public int ActiveCustomers { get; set; }
		public int MonTotalActiveChecks { get; set; }

		#endregion
	}
}
