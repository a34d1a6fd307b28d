/*
 * Declares WCF operations of IBradefenRestService for directory documents, employees, custom
 * properties, the BradefenConfigDb, the hotline master key, mandator data, and customer addresses
 * and contacts. Each is a POST with a UriTemplate literal equal to its method name and exactly one
 * parameter. Under WebInvoke's default bare body style, that parameter is the whole request body,
 * so adding a second parameter would need a wrapped body style. Several signature types are
 * written with full namespaces, none of which the using directives import.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Administration.MasterData;
using Bradefen.BusinessLogic.WebServices.Sales.Customers;
using Bradefen.Data.WebServices.Administration.FileManagement;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.Administration.Customization;
using Bradefen.Interfaces.Repositories.Administration.BradefenConfigDb;
using TaldaLia.Bradefen.WebServices.RestRequests.FileManagement;
using TaldaLia.Bradefen.WebServices.RestRequests.PasswordManager;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Lists documents for an int that the route ties to a directory and returns DocumentDTO
    /// values.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDocumentsByDirectory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentDTO>> GetDocumentsByDirectory(Request<int> request);

    /// <summary>
    /// Has the same input and result types as GetDocumentsByDirectory, so only the route tells the
    /// two apart.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDocumentsOverviewFromDirectory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentDTO>> GetDocumentsOverviewFromDirectory(Request<int> request);

    /// <summary>
    /// Reads a single document by int, still typed with DocumentDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDocument")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentDTO>> GetDocument(Request<int> request);

    /// <summary>
    /// Takes a directory name as a string instead of an int and returns an int payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDocumentsCountByDirectoryName")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> GetDocumentsCountByDirectoryName(Request<string> request);

    /// <summary>
    /// Adds a document through a dedicated request type and returns the DocumentDTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AddDocumentToDirectory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentDTO>> AddDocumentToDirectory(Request<AddDocumentToDirectoryRequest> request);

    /// <summary>
    /// Deletes by int and returns a bool payload instead of a plain Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDocument")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> DeleteDocument(Request<int> request);

    /// <summary>
    /// Updates a document through a dedicated request type and returns DocumentDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdateDocument")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentDTO>> UpdateDocument(Request<UpdateDocumentRequest> request);

    /// <summary>
    /// The payload is a PagingList of DocumentDTO nested inside Response, so the result is a
    /// generic type inside a generic type on the wire.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SearchDocumentsThroughPaging")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Lists.PagingList<DocumentDTO>>> SearchDocumentsThroughPaging(Request<SearchDocumentsThroughPagingRequest> request);

    /// <summary>
    /// The nullable int lets the response payload carry no value.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveEmployee")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int?>> SaveEmployee(Request<Bradefen.Data.WebServices.EmployeeArea.EmployeeDTO> employeeRequest);

    /// <summary>
    /// Takes the non-generic Request, so the call carries no typed input.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllActiveEmployees")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.WebServices.EmployeeArea.EmployeeDTO>> GetAllActiveEmployees(Request request);

    /// <summary>
    /// Same shape as the active employee read; only the route differs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllInactiveEmployees")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.WebServices.EmployeeArea.EmployeeDTO>> GetAllInactiveEmployees(Request request);

    /// <summary>
    /// Takes a filter type from the business logic layer and returns preview DTOs instead of full
    /// employee DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetEmployeePreviews")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.WebServices.Administration.Employees.EmployeePreviewDTO>> GetEmployeePreviews(Request<Bradefen.BusinessLogic.Administration.Employees.EmployeeFilter> employeeFilterRequest);

    /// <summary>
    /// Reads one employee by int and returns the full EmployeeDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetEmployeeByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.WebServices.EmployeeArea.EmployeeDTO>> GetEmployeeByI3D(Request<int> request);

    /// <summary>
    /// Uses a different filter type from GetEmployeePreviews, taken from the Interfaces namespace,
    /// and returns full employee DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetEmployeesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.WebServices.EmployeeArea.EmployeeDTO>> GetEmployeesByFilter(Request<Bradefen.Interfaces.Administration.Employees.EmployeeDTOFilter> request);

    /// <summary>
    /// Reads the custom property structure selected by a CustomPropertyFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomPropertyStructureForModule")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.WebServices.Administration.Customization.ModuleCustomPropertyDTO>> GetCustomPropertyStructureForModule(Request<CustomPropertyFilter> filterRequest);

    /// <summary>
    /// Saves the structure through a dedicated request and returns no payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveCustomPropertyStructure")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveCustomPropertyStructure(Request<SaveCustomPropertyStructureRequest> request);

    /// <summary>
    /// Reads values with their own filter type, separate from the structure filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomPropertyValues")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.WebServices.Administration.Customization.ModuleCustomPropertyValueDTO>> GetCustomPropertyValues(Request<CustomPropertyValueFilter> request);

    /// <summary>
    /// Saves values and returns no payload, like the structure save.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveCustomPropertyValues")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveCustomPropertyValues(Request<SaveCustomPropertyValuesRequest> request);

    /// <summary>
    /// Checks by an int and answers with BradefenConfigDbResult, the same result type the create
    /// operation returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "IsBradefenConfigDbAvailable")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<BradefenConfigDbResult>> IsBradefenConfigDbAvailable(Request<int> request);

    /// <summary>
    /// Takes a dedicated request but shares its result type with the availability check above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CreateBradefenConfigDb")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<BradefenConfigDbResult>> CreateBradefenConfigDb(Request<CreateBradefenConfigDbRequest> request);

    /// <summary>
    /// Returns a bool computed from a dedicated request type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "IsHotlineMasterKeyAvailable")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> IsHotlineMasterKeyAvailable(Request<IsHotlineMasterKeyAvailableRequest> request);

    /// <summary>
    /// Sets the key from a bare string payload and returns no payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SetHotlineMasterKey")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SetHotlineMasterKey(Request<string> masterKeyRequest);

    /// <summary>
    /// Returns the logo as a byte array payload, selected by a string input.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetLogoFromCurrentMandator")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<byte[]>> GetLogoFromCurrentMandator(Request<string> request);

    /// <summary>
    /// Takes a string input and returns MandatoryDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMandatoryData")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.WebServices.Administration.MandatoryArea.MandatoryDTO>> GetMandatoryData(Request<string> request);

    /// <summary>
    /// Also takes a string input, but returns the extended DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllMandatoryExtended")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.WebServices.Administration.MandatoryArea.MandatoryExtendedDTO>> GetAllMandatoryExtended(Request<string> request);

    /// <summary>
    /// Reads one address by int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAddressByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AddressDTO>> GetAddressByI3D(Request<int> addressI3DRequest);

    /// <summary>
    /// Uses a dedicated request type, while GetAddressContactsFromCustomer below takes a bare int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAddressesFromCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AddressDTO>> GetAddressesFromCustomer(Request<GetAddressesFromCustomerRequest> request);

    /// <summary>
    /// Takes an int input and returns salutation DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetContactSalutations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ContactSalutationDTO>> GetContactSalutations(Request<int> request);

    /// <summary>
    /// Takes a bare int to read contacts for a customer.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAddressContactsFromCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AddressContactDTO>> GetAddressContactsFromCustomer(Request<int> request);

    /// <summary>
    /// Reads a single contact by int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAddressContactByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AddressContactDTO>> GetAddressContactByI3D(Request<int> request);

    /// <summary>
    /// Reads the picture separately from the contact record, with its own picture DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAddressContactPictureByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AddressContactPictureDTO>> GetAddressContactPictureByI3D(Request<int> request);
}
