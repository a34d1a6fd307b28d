// Response envelopes of the IxretoelriRaService operations; Status is the portal's StatusCode.
using System.Runtime.Serialization;
using StatusCode = Bradefen.Data.WebServices.Portal.StatusCode;

namespace Bradefen.Gateway.IxretoelriRaService;

/// <summary>
/// Name and Namespace, not the class name, are what DataContractSerializer compares with the
/// service's XML. The class can be renamed freely, but both strings must stay exactly as the
/// service writes them, because XML names are case-sensitive and a one-character change makes the
/// serializer stop recognising the element. Every envelope in this file uses this namespace and the
/// same nine data members; only the element type of Result differs.
/// </summary>
[DataContract(Name = "ResponseDataOfAccountDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfAccountDataptk7LNbT : IExtensibleDataObject
{
	/// <summary>
	/// This is not a DataMember. Through IExtensibleDataObject, DataContractSerializer fills it
	/// with any elements this contract does not declare and writes them back when the same instance
	/// is serialized again. Fields the service adds therefore survive a read-modify-write round
	/// trip instead of being dropped.
	/// </summary>
	public ExtensionDataObject ExtensionData { get; set; }
	/// <summary>
	/// No member sets Order, so DataContractSerializer expects the elements in alphabetical order
	/// of their names, which is the order they are declared in here. A renamed or added member
	/// moves to its alphabetical slot, and an element that arrives out of order ends up in
	/// ExtensionData instead of on its property.
	/// </summary>
	[DataMember] public string Error { get; set; }
	/// <summary>
	/// IsRequired is not set on any member, so a missing element leaves the default: false here and
	/// for IsPagedList, 0 for the int members, and null for Error, Message and Result.
	/// </summary>
	[DataMember] public bool HasRecords { get; set; }
	/// <summary>
	/// Nothing in the class links this flag to PageNumber, PageSize or Total. Each is set on its
	/// own by whatever built or read the instance.
	/// </summary>
	[DataMember] public bool IsPagedList { get; set; }
	/// <summary>
	/// Message and Error are separate strings with no rule tying them together, and either can be
	/// null on the same response.
	/// </summary>
	[DataMember] public string Message { get; set; }
	/// <summary>
	/// This is a plain int with no range check, so zero or negative values are stored as received.
	/// The class does not fix whether numbering starts at 0 or 1.
	/// </summary>
	[DataMember] public int PageNumber { get; set; }
	/// <summary>
	/// This value is also unchecked and can be zero, so any division by it needs its own guard.
	/// </summary>
	[DataMember] public int PageSize { get; set; }
	/// <summary>
	/// An empty Result element gives a zero-length array, while a missing one gives null, so
	/// readers must handle both. The array length is fixed once the instance is read.
	/// </summary>
	[DataMember] public AccountData[] Result { get; set; }
	/// <summary>
	/// The using alias points this at the portal's StatusCode enum. If the XML holds a name the
	/// enum does not define, DataContractSerializer fails the whole read instead of substituting a
	/// default.
	/// </summary>
	[DataMember] public StatusCode Status { get; set; }
	/// <summary>
	/// This is an int, so it cannot carry counts above 2,147,483,647. It is not computed from
	/// Result.Length, and the two are set independently.
	/// </summary>
	[DataMember] public int Total { get; set; }
}

/// <summary>
/// The member set repeats the other envelopes field for field, with no shared base class. A change
/// to the common members therefore has to be made by hand in every class of this file.
/// </summary>
[DataContract(Name = "ResponseDataOfApplicationLogDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfApplicationLogDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public ApplicationLogData[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

/// <summary>
/// Each contract Name ends in the same suffix after the element type's name. Copy it exactly from
/// the service instead of rebuilding it, because it is compared as an opaque string.
/// </summary>
[DataContract(Name = "ResponseDataOfCveSecurityIssueDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfCveSecurityIssueDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public CveSecurityIssueData[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

/// <summary>
/// These envelopes share no base type or interface beyond IExtensibleDataObject. Code that treats
/// them generically has to use reflection or one adapter per type.
/// </summary>
[DataContract(Name = "ResponseDataOfDownloadContentConfigurationDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfDownloadContentConfigurationDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public DownloadContentConfigurationData[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

/// <summary>
/// No constructor sets anything, so a newly created instance starts with a null Result and with
/// Status at the enum's zero value.
/// </summary>
[DataContract(Name = "ResponseDataOfInstallerUploadDownloadDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfInstallerUploadDownloadDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public InstallerUploadDownloadData[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

/// <summary>
/// Serialization is opt-in under DataContract: only properties marked DataMember reach the wire. A
/// new property without the attribute stays local and is never sent or read.
/// </summary>
[DataContract(Name = "ResponseDataOfLicenseOutputDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfLicenseOutputDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public LicenseOutputData[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

/// <summary>
/// DataContractSerializer creates instances without running constructors or field initializers. A
/// default such as an initialised Result array would apply to hand-made instances only, not to
/// deserialized ones.
/// </summary>
[DataContract(Name = "ResponseDataOfReportConverterDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfReportConverterDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public ReportConverterData[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

/// <summary>
/// Here the element type is ReportDataDto, and its name appears unchanged inside the contract Name,
/// so the Name string does not follow the Data naming of its neighbours.
/// </summary>
[DataContract(Name = "ResponseDataOfReportDataDtoptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfReportDataDtoptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public ReportDataDto[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

/// <summary>
/// DataMember sets no Name, so each wire element is named after its C# property. Renaming a
/// property here renames the element and breaks reading the service's responses.
/// </summary>
[DataContract(Name = "ResponseDataOfReportGroupDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfReportGroupDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public ReportGroupData[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

/// <summary>
/// The class Namespace also applies to the member elements. The items inside Result are read under
/// their own type's contract.
/// </summary>
[DataContract(Name = "ResponseDataOfReportLogDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfReportLogDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public ReportLogData[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

/// <summary>
/// Setting PageNumber or PageSize changes nothing in Result. The class only stores the values it is
/// given.
/// </summary>
[DataContract(Name = "ResponseDataOfReportVersionDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfReportVersionDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public ReportVersionData[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

/// <summary>
/// The upper-case SNMP in the Name must keep its exact capitalisation, since contract names are
/// matched case-sensitively.
/// </summary>
[DataContract(Name = "ResponseDataOfSNMPCommunityPoolDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfSNMPCommunityPoolDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public SNMPCommunityPoolData[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

/// <summary>
/// The three Sanction envelopes differ only in Result's element type. Because they are distinct
/// classes, passing the wrong one is caught at compile time rather than at deserialization.
/// </summary>
[DataContract(Name = "ResponseDataOfSanctionAddressDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfSanctionAddressDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public SanctionAddressData[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

[DataContract(Name = "ResponseDataOfSanctionOrganisationDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfSanctionOrganisationDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public SanctionOrganisationData[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

[DataContract(Name = "ResponseDataOfSanctionPersonDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfSanctionPersonDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public SanctionPersonData[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

/// <summary>
/// Result holds SecurityIssueDetailResponse items, so the Status and Error fields of this envelope
/// are separate from any fields those items carry.
/// </summary>
[DataContract(Name = "ResponseDataOfSecurityIssueDetailResponseptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfSecurityIssueDetailResponseptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public SecurityIssueDetailResponse[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

/// <summary>
/// Same contract shape and rules as the other envelopes, with ServiceConfigurationData as the
/// element type.
/// </summary>
[DataContract(Name = "ResponseDataOfServiceConfigurationDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfServiceConfigurationDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public ServiceConfigurationData[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}

/// <summary>
/// This Name has no suffix and spells boolean in lower case. It has to be copied verbatim, not
/// derived from the pattern of the other names.
/// </summary>
[DataContract(Name = "ResponseDataOfboolean", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class ResponseDataOfboolean : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public string Error { get; set; }
	[DataMember] public bool HasRecords { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public string Message { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	/// <summary>
	/// Each item is a plain bool, so the array cannot contain null entries. A missing Result
	/// element still yields a null array, not an empty one or false.
	/// </summary>
	[DataMember] public bool[] Result { get; set; }
	[DataMember] public StatusCode Status { get; set; }
	[DataMember] public int Total { get; set; }
}
