// Payloads of the IxretoelriRaService operations. Nothing here reads their fields, so each keeps what the service sends
// as extension data (IExtensibleDataObject) and sends it back unchanged; InstallerUploadDownloadData carries its file bytes.
using System.Runtime.Serialization;

namespace Bradefen.Gateway.IxretoelriRaService;

/// <summary>
/// DataContractSerializer matches on the Name and Namespace set here, not on the class name or the
/// CLR namespace. Both must stay equal to the service's contract, and every type below repeats the
/// same Namespace.
/// </summary>
[DataContract(Name = "AccountData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class AccountData : IExtensibleDataObject
{
	/// <summary>
	/// This member carries no DataMember attribute. When reading, the serializer fills it with
	/// every element that matches no data member, which for this type means all of them. It writes
	/// that content back when this same instance is serialized again. A freshly constructed object
	/// has it null and sends an empty element.
	/// </summary>
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "ApplicationLogData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ApplicationLogData : IExtensibleDataObject
{
	/// <summary>
	/// ExtensionDataObject has no public members, so code cannot look at or change what it holds.
	/// Reading a field needs a DataMember with the matching element name, and adding one takes that
	/// element out of the extension data.
	/// </summary>
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "ApplicationLogFilterData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ApplicationLogFilterData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "AssetManagementApplicationRequestData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class AssetManagementApplicationRequestData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

/// <summary>
/// ConnectionSettings is also the wire name and lacks the Data ending its neighbours carry; the
/// class name follows the contract name.
/// </summary>
[DataContract(Name = "ConnectionSettings", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ConnectionSettings : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "CveSecurityIssueData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class CveSecurityIssueData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "CveSecurityIssueReferenceLinkData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class CveSecurityIssueReferenceLinkData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "DownloadContentConfigurationData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class DownloadContentConfigurationData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "ExceptionFaultContractData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ExceptionFaultContractData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

/// <summary>
/// This is the one contract in this group with a declared member. FileData is read and written as a
/// named element, and any other element the service sends goes into ExtensionData as it does for
/// the other types.
/// </summary>
[DataContract(Name = "InstallerUploadDownloadData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class InstallerUploadDownloadData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	/// <summary>
	/// byte[] travels as base64 text, so 3 bytes become 4 characters and the payload grows by about
	/// a third. A null array is written as a nil element rather than left out, because
	/// EmitDefaultValue is not turned off.
	/// </summary>
	[DataMember] public byte[] FileData { get; set; }
}

[DataContract(Name = "LicenseInputData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class LicenseInputData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "LicenseOutputData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class LicenseOutputData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "PortalReportFilterData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class PortalReportFilterData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "PortalReportSearchFilterData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class PortalReportSearchFilterData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "PortalReportsToGroupFilterData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class PortalReportsToGroupFilterData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "ReportConverterData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ReportConverterData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

/// <summary>
/// The wire name ends in Dto, unlike its neighbours, and the serializer expects exactly this text.
/// </summary>
[DataContract(Name = "ReportDataDto", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ReportDataDto : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "ReportGroupData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ReportGroupData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "ReportLogData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ReportLogData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "ReportVersionData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ReportVersionData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "ReportVersionFilterData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ReportVersionFilterData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "ReportVersionSearchFilterData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ReportVersionSearchFilterData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

/// <summary>
/// Inside the array envelope, each entry is written as one SNMPCommunityPoolData element that
/// carries only its extension data.
/// </summary>
[DataContract(Name = "SNMPCommunityPoolData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class SNMPCommunityPoolData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "SanctionAddressData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class SanctionAddressData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "SanctionOrganisationData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class SanctionOrganisationData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "SanctionPersonData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class SanctionPersonData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "SecurityIssueApplicationRequest", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class SecurityIssueApplicationRequest : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

[DataContract(Name = "SecurityIssueDetailResponse", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class SecurityIssueDetailResponse : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}

/// <summary>
/// Like the rest, an instance built in code rather than read from the service holds nothing, so
/// sending it passes an empty ServiceConfigurationData element.
/// </summary>
[DataContract(Name = "ServiceConfigurationData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ServiceConfigurationData : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
}
