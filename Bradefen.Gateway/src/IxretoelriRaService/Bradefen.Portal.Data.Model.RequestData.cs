// Request envelopes of the IxretoelriRaService operations (data contracts of the service's Bradefen.Portal.Data.Model).
using System.Runtime.Serialization;

namespace Bradefen.Gateway.IxretoelriRaService;

/// <summary>
/// Carries only the ten shared request fields and has no Data member. Every RequestDataOf class
/// below repeats the same ten under the same names and adds one Data member of its own type.
/// </summary>
[DataContract(Name = "RequestData", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestData : IExtensibleDataObject
{
	/// <summary>
	/// The serializer sets this when an instance is read from XML and writes it back out if the
	/// same instance is sent again. An instance built with new has it null, so only the declared
	/// members go out.
	/// </summary>
	public ExtensionDataObject ExtensionData { get; set; }
	/// <summary>
	/// No member sets an Order, so DataContractSerializer writes them in ordinal name order. The
	/// declarations already follow that order: CustomerType, Data where present,
	/// ExternalIdentifier, the three Is flags, PageNumber, PageSize, SearchText, SortColumnName,
	/// Ticket. A member added later is placed by its name, not by where it is declared.
	/// </summary>
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// int and bool members are value types and are always written, so an unset ExternalIdentifier
	/// goes out as 0 and an unset flag as false; neither is ever left out.
	/// </summary>
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	/// <summary>
	/// IsPagedList, PageNumber and PageSize are separate fields that nothing here links or checks,
	/// so PageNumber 0 with PageSize -5 is sent exactly as set.
	/// </summary>
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	/// <summary>
	/// PageNumber is sent as given. This class does not decide whether the first page is 0 or 1.
	/// </summary>
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	/// <summary>
	/// A null string is written as an element marked nil rather than left out, while an empty
	/// string gives an empty element, so the two reach the service as different XML.
	/// </summary>
	[DataMember] public string SearchText { get; set; }
	/// <summary>
	/// The column is sent as free text, and nothing here checks it against a list of names.
	/// </summary>
	[DataMember] public string SortColumnName { get; set; }
	/// <summary>
	/// Ticket sorts last by name, so it is written last, and a null Ticket is sent as a nil element
	/// rather than dropped.
	/// </summary>
	[DataMember] public string Ticket { get; set; }
}

/// <summary>
/// No base class holds the shared fields, so any change to them must be repeated in each envelope.
/// The serializer writes and expects the full Name string, suffix included, and the class name
/// copies it.
/// </summary>
[DataContract(Name = "RequestDataOfAccountDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfAccountDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	/// <summary>
	/// IsRequired is not set, so reading a message with no CustomerType element leaves 0 instead of
	/// failing.
	/// </summary>
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// An AccountData read earlier from the service carries its fields back through extension data.
	/// A newly built one adds an empty Data element, and null adds a Data element marked nil.
	/// </summary>
	[DataMember] public AccountData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

[DataContract(Name = "RequestDataOfApplicationLogDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfApplicationLogDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	/// <summary>
	/// When reading, elements are expected in the sorted order. One that arrives out of place is
	/// not bound to its member and lands in ExtensionData, leaving the member at its default.
	/// </summary>
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// The member name decides the element name, so this payload is written as an element named
	/// Data whatever its type. Its content comes from ApplicationLogData's own contract.
	/// </summary>
	[DataMember] public ApplicationLogData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

[DataContract(Name = "RequestDataOfApplicationLogFilterDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfApplicationLogFilterDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// The layout matches the ApplicationLogData envelope above, with the filter type as payload;
	/// on the wire, only the contract Name and the Data type tell the two apart.
	/// </summary>
	[DataMember] public ApplicationLogFilterData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

/// <summary>
/// Data here is an array, so the serializer writes one Data element that holds a
/// ReportConverterData child for each entry, in array order.
/// </summary>
[DataContract(Name = "RequestDataOfArrayOfReportConverterDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfArrayOfReportConverterDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// An empty array sends an empty Data element and null sends one marked nil, so the two produce
	/// different XML.
	/// </summary>
	[DataMember] public ReportConverterData[] Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

[DataContract(Name = "RequestDataOfArrayOfSNMPCommunityPoolDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfArrayOfSNMPCommunityPoolDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// This uses the same array form as the ReportConverterData envelope, with one
	/// SNMPCommunityPoolData child for each entry.
	/// </summary>
	[DataMember] public SNMPCommunityPoolData[] Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

/// <summary>
/// Its payload, like every object payload here except InstallerUploadDownloadData, is a contract
/// with no declared members whose content lives in extension data.
/// </summary>
[DataContract(Name = "RequestDataOfAssetManagementApplicationRequestDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfAssetManagementApplicationRequestDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	[DataMember] public AssetManagementApplicationRequestData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

/// <summary>
/// This Name ends in a different suffix from the other envelopes. It has to stay exactly as
/// written, because the serializer writes and compares the whole string.
/// </summary>
[DataContract(Name = "RequestDataOfConnectionSettings8HEP2_P0f", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfConnectionSettings8HEP2_P0f : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// ConnectionSettings lacks the Data ending in its own wire name but still goes out as an
	/// element named Data, because the member name sets the element name.
	/// </summary>
	[DataMember] public ConnectionSettings Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

/// <summary>
/// The download content configuration envelope has the same eleven members. Its Data goes out empty
/// unless the instance was read from the service first.
/// </summary>
[DataContract(Name = "RequestDataOfDownloadContentConfigurationDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfDownloadContentConfigurationDataptk7LNbT : IExtensibleDataObject
{
	/// <summary>
	/// Extension data exists at two levels. Unknown elements of the envelope itself land here,
	/// while unknown elements inside the payload land in the Data object's own ExtensionData.
	/// </summary>
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	[DataMember] public DownloadContentConfigurationData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

/// <summary>
/// This is the one envelope whose payload has a declared member: FileData inside Data holds the
/// file bytes as base64 text.
/// </summary>
[DataContract(Name = "RequestDataOfInstallerUploadDownloadDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfInstallerUploadDownloadDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// A null Data sends no bytes at all. A Data whose FileData is null sends a FileData element
	/// marked nil, and an empty array sends an empty FileData element.
	/// </summary>
	[DataMember] public InstallerUploadDownloadData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

[DataContract(Name = "RequestDataOfLicenseInputDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfLicenseInputDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// LicenseInputData declares no members, so the license content sent is only what its extension
	/// data picked up when it was read.
	/// </summary>
	[DataMember] public LicenseInputData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

[DataContract(Name = "RequestDataOfPortalReportFilterDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfPortalReportFilterDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// The three portal report filter envelopes match field for field and differ only in the type
	/// of Data and in the contract Name.
	/// </summary>
	[DataMember] public PortalReportFilterData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

[DataContract(Name = "RequestDataOfPortalReportSearchFilterDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfPortalReportSearchFilterDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	[DataMember] public PortalReportSearchFilterData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

/// <summary>
/// This is the reports-to-group member of that filter family, with the same fields in the same
/// order.
/// </summary>
[DataContract(Name = "RequestDataOfPortalReportsToGroupFilterDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfPortalReportsToGroupFilterDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	[DataMember] public PortalReportsToGroupFilterData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

[DataContract(Name = "RequestDataOfReportGroupDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfReportGroupDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// The report group, log and version envelopes likewise share every field except Data.
	/// ReportGroupData's content is opaque here and is held as extension data.
	/// </summary>
	[DataMember] public ReportGroupData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

[DataContract(Name = "RequestDataOfReportLogDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfReportLogDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	[DataMember] public ReportLogData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

[DataContract(Name = "RequestDataOfReportVersionDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfReportVersionDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// ReportVersionData has no declared members, so code holding this envelope can set the shared
	/// fields but cannot fill in the version itself.
	/// </summary>
	[DataMember] public ReportVersionData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

[DataContract(Name = "RequestDataOfReportVersionFilterDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfReportVersionFilterDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// The version filter and version search filter envelopes mirror the portal report filter pair
	/// above, with the version types as payload.
	/// </summary>
	[DataMember] public ReportVersionFilterData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

/// <summary>
/// As in every envelope here, IExtensibleDataObject sits on the envelope itself as well as on its
/// payload.
/// </summary>
[DataContract(Name = "RequestDataOfReportVersionSearchFilterDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfReportVersionSearchFilterDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	[DataMember] public ReportVersionSearchFilterData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

[DataContract(Name = "RequestDataOfSanctionAddressDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfSanctionAddressDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// The sanction address, organisation and person envelopes are one class per payload type, each
	/// with its own contract Name, and they share no code.
	/// </summary>
	[DataMember] public SanctionAddressData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

[DataContract(Name = "RequestDataOfSanctionOrganisationDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfSanctionOrganisationDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	[DataMember] public SanctionOrganisationData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

[DataContract(Name = "RequestDataOfSanctionPersonDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfSanctionPersonDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// SanctionPersonData, like the other sanction payloads, adds no declared field, so only
	/// extension data fills the Data element.
	/// </summary>
	[DataMember] public SanctionPersonData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

/// <summary>
/// The security issue request payload follows the same pattern. The envelope adds no checks, so a
/// null Data is sent as nil.
/// </summary>
[DataContract(Name = "RequestDataOfSecurityIssueApplicationRequestptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfSecurityIssueApplicationRequestptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	[DataMember] public SecurityIssueApplicationRequest Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

[DataContract(Name = "RequestDataOfServiceConfigurationDataptk7LNbT", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfServiceConfigurationDataptk7LNbT : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	/// <summary>
	/// Written in sorted position: after CustomerType and before ExternalIdentifier, with its own
	/// extension data nested inside the Data element.
	/// </summary>
	[DataMember] public ServiceConfigurationData Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

/// <summary>
/// Data is an int, a value type, so it is always written. Left unset it goes out as 0, and the
/// message looks the same as an explicit 0.
/// </summary>
[DataContract(Name = "RequestDataOfint", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfint : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	[DataMember] public int Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}

/// <summary>
/// Data is a plain string: null gives a nil Data element and an empty string gives an empty one,
/// exactly as for SearchText.
/// </summary>
[DataContract(Name = "RequestDataOfstring", Namespace = "http://schemas.datacontract.org/2004/07/Bradefen.Portal.Data.Model")]
public class RequestDataOfstring : IExtensibleDataObject
{
	public ExtensionDataObject ExtensionData { get; set; }
	[DataMember] public int CustomerType { get; set; }
	[DataMember] public string Data { get; set; }
	[DataMember] public int ExternalIdentifier { get; set; }
	[DataMember] public bool IsChildParentData { get; set; }
	[DataMember] public bool IsPagedList { get; set; }
	[DataMember] public bool IsSortDescending { get; set; }
	[DataMember] public int PageNumber { get; set; }
	[DataMember] public int PageSize { get; set; }
	[DataMember] public string SearchText { get; set; }
	[DataMember] public string SortColumnName { get; set; }
	[DataMember] public string Ticket { get; set; }
}
