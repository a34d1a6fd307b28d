/*
 * Exposes document, employee, custom-property, configuration-database, mandator, address and
 * contact operations as REST endpoints, each one a thin adapter over a business-logic object. Each
 * method takes that object from Session.GetBL<T>(), usually first resolves the caller from
 * request.Ticket, and passes fields of request.Data to a single business-logic call. The outcome
 * is wrapped in one of three ways: FromBLResult passes a business-logic result through, Determine
 * pairs a plain value with a message describing the failure, and AsSuccess marks the response
 * successful. No state is kept here beyond what Session and the ticket helpers provide.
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

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        // DocumentWebService

        #region ViewDocuments

        public async Task<Response<DocumentDTO>> GetDocumentsByDirectory(Request<int> request) =>
            Response<DocumentDTO>.FromBLResult(
                await Session.GetBL<DocumentWebServiceBL>().GetDocumentsByDirectory(request.Data)
            );

        /// <summary>
        /// Unlike GetDocumentsByDirectory, this variant resolves the caller from the ticket first
        /// and hands that user to the business logic together with the directory number, then wraps
        /// the list with a German failure message via Determine.
        /// </summary>
        public async Task<Response<DocumentDTO>> GetDocumentsOverviewFromDirectory(Request<int> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            var list = await Session.GetBL<DocumentWebServiceBL>()
                .GetDocumentsFromDirectory(loggedInUser, request.Data);
            return Response<DocumentDTO>.Determine(list, "Es konnten keine Dokumente geladen werden. ");
        }

        public async Task<Response<DocumentDTO>> GetDocument(Request<int> request)
        {
            // This is the only call here that passes a second argument, false, to
            // GetLoggedInUserByTicket; every other ticket lookup in this class uses the
            // single-argument form.
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, false);
            return Response<DocumentDTO>.FromBLResult(
                await Session.GetBL<DocumentWebServiceBL>().GetDocument(loggedInUser, request.Data)
            );
        }

        public async Task<Response<int>> GetDocumentsCountByDirectoryName(Request<string> request)
        {
            // No ticket lookup happens for the count; the directory is identified by name from
            // request.Data.
            var result =
                await Session.GetBL<DocumentWebServiceBL>().GetDocumentsCountByDirectoryName(request.Data);
            return Response<int>.Determine(result, "There are no documents");
        }

        #endregion

        #region EditDocuments

        /// <summary>
        /// The request object is unpacked into six separate arguments, so a new field on
        /// AddDocumentToDirectoryRequest has no effect until it is also passed on here.
        /// </summary>
        public async Task<Response<DocumentDTO>> AddDocumentToDirectory(Request<AddDocumentToDirectoryRequest> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);

            // PublicDelete and FileObjectKind are forwarded unchanged; nothing at this level
            // checks or defaults them.
            DocumentDTO documentDTO = await Session.GetBL<DocumentWebServiceBL>()
                .AddDocumentToDirectory(loggedInUser, request.Data.DirectoryID, request.Data.FileData,
                    request.Data.Filename, request.Data.PublicDelete, request.Data.FileObjectKind);
            return Response<DocumentDTO>.Determine(documentDTO, "Das Hinzufügen von dem Dokument ist fehlgeschlagen.");
        }

        public async Task<Response<bool>> DeleteDocument(Request<int> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // The boolean outcome goes through Determine together with the German delete-failure
            // message.
            bool result = await Session.GetBL<DocumentWebServiceBL>().DeleteDocument(loggedInUser, request.Data);
            return Response<bool>.Determine(result, "Das Löschen des Dokuments ist fehlgeschlagen.");
        }

        public async Task<Response<DocumentDTO>> UpdateDocument(Request<UpdateDocumentRequest> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // Argument order differs from the other document calls: document number and file bytes
            // come first and the logged-in user last.
            var result = await Session.GetBL<DocumentWebServiceBL>().UpdateDocument(request.Data.DocumentI3D, request.Data.FileData, loggedInUser);
            // The failure text names two causes, an invalid I3D or a file locked by another user,
            // but the response does not say which of them occurred.
            return Response<DocumentDTO>.Determine(result, "Could not save and update document because I3D is invalid or the file is locked by an other user");
        }

        /// <summary>
        /// Paginated search for documents with filter
        /// </summary>
        public async Task<Response<Bradefen.Data.Lists.PagingList<DocumentDTO>>> SearchDocumentsThroughPaging(Request<SearchDocumentsThroughPagingRequest> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // Page and EntriesPerPage are forwarded without any range check in this method.
            var result = await Session.GetBL<DocumentWebServiceBL>()
                .SearchDocumentsThroughPaging(loggedInUser, request.Data.Filter, request.Data.Page,
                    request.Data.EntriesPerPage);
            return Response<Bradefen.Data.Lists.PagingList<DocumentDTO>>.FromBLResult(result);
        }

        #endregion
        // EmployeeWebService

        public async Task<Response<int?>> SaveEmployee(Request<Bradefen.Data.WebServices.EmployeeArea.EmployeeDTO> employeeRequest)
        {
            // The business-logic object is fetched before the ticket is resolved; the nullable int
            // in the response type comes straight from SaveEmployee via FromBLResult.
            var em = Session.GetBL<EmployeeWebserviceBL>();
            var loggedIn = await GetLoggedInUserByTicket(employeeRequest.Ticket);
            var result = await em.SaveEmployee(loggedIn, employeeRequest.Data);
            return Response<int?>.FromBLResult(result);
        }


        public async Task<Response<Bradefen.Data.WebServices.EmployeeArea.EmployeeDTO>> GetAllActiveEmployees(Request request)
        {
            // No ticket lookup is made, so this list is returned for any request; the list is
            // wrapped with Determine and an error text.
            var empList = await Session.GetBL<EmployeeWebserviceBL>().GetAllActiveEmployees();
            return Response<Bradefen.Data.WebServices.EmployeeArea.EmployeeDTO>.Determine(empList,
                "Could not get employee informations");
        }

        public async Task<Response<Bradefen.Data.WebServices.EmployeeArea.EmployeeDTO>> GetAllInactiveEmployees(Request request)
        {
            // The inactive list goes through FromBLResult, while the active list in
            // GetAllActiveEmployees uses Determine, so the two endpoints build their failure
            // responses differently.
            var result = await Session.GetBL<EmployeeWebserviceBL>().GetAllInactiveEmployees();
            return Response<Bradefen.Data.WebServices.EmployeeArea.EmployeeDTO>.FromBLResult(result);
        }

        public async Task<Response<Bradefen.Data.WebServices.Administration.Employees.EmployeePreviewDTO>> GetEmployeePreviews(
            Request<Bradefen.BusinessLogic.Administration.Employees.EmployeeFilter> employeeFilterRequest)
        {
            var em = Session.GetBL<EmployeeWebserviceBL>();
            var loggedIn = await GetLoggedInUserByTicket(employeeFilterRequest.Ticket);
            // The filter from request.Data is passed together with the resolved caller, unlike
            // GetEmployeesByFilter, which takes a different filter type and no user.
            var result = await em.GetEmployeePreviews(loggedIn, employeeFilterRequest.Data);
            return Response<Bradefen.Data.WebServices.Administration.Employees.EmployeePreviewDTO>.FromBLResult(result);
        }

        public async Task<Response<Bradefen.Data.WebServices.EmployeeArea.EmployeeDTO>> GetEmployeeByI3D(Request<int> request)
        {
            // The employee is looked up by the number in request.Data alone; no caller is
            // resolved.
            var result = await Session.GetBL<EmployeeWebserviceBL>().GetEmployee(request.Data);

            return Response<Bradefen.Data.WebServices.EmployeeArea.EmployeeDTO>.FromBLResult(result);
        }

        public async Task<Response<Bradefen.Data.WebServices.EmployeeArea.EmployeeDTO>> GetEmployeesByFilter(
            Request<Bradefen.Interfaces.Administration.Employees.EmployeeDTOFilter> request)
        {
            // Uses EmployeeDTOFilter from the interfaces namespace rather than the EmployeeFilter
            // used by GetEmployeePreviews.
            var result = await Session.GetBL<EmployeeWebserviceBL>().GetEmployeesByFilter(request.Data);
            return Response<Bradefen.Data.WebServices.EmployeeArea.EmployeeDTO>.FromBLResult(result);
        }


        // ModuleCustomPropertyWebService

        public async Task<Response<Bradefen.Data.WebServices.Administration.Customization.ModuleCustomPropertyDTO>> GetCustomPropertyStructureForModule(Request<CustomPropertyFilter> filterRequest)
        {
            var em = Session.GetBL<ModuleCustomPropertyWebServiceBL>();
            var loggedIn = await GetLoggedInUserByTicket(filterRequest.Ticket);
            // The structure is loaded for the resolved caller using the CustomPropertyFilter from
            // request.Data.
            var result = await em.GetCustomPropertyStructureForModule(loggedIn, filterRequest.Data);
            return Response<Bradefen.Data.WebServices.Administration.Customization.ModuleCustomPropertyDTO>.FromBLResult(result);
        }


        public async Task<Response> SaveCustomPropertyStructure(Request<SaveCustomPropertyStructureRequest> request)
        {
            var customPropertyBL = Session.GetBL<ModuleCustomPropertyWebServiceBL>();
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // Structure saves pass ObjectKind before ObjectI3D; SaveCustomPropertyValues below
            // takes them in the opposite order, so keep the two calls distinct when editing.
            var result =
                await customPropertyBL.SaveCustomPropertyStructure(loggedInUser, request.Data.CustomProperties,
                    request.Data.ObjectKind, request.Data.ObjectI3D);
            // The non-generic Response carries no payload, only the outcome built by FromResult.
            return Response.FromResult(result);
        }


        // ModuleCustomPropertyValueWebService
        public async Task<Response<Bradefen.Data.WebServices.Administration.Customization.ModuleCustomPropertyValueDTO>> GetCustomPropertyValues(Request<CustomPropertyValueFilter> request)
        {
            // Values are read without resolving the caller; the filter and a fixed literal are the
            // only inputs.
            var result = await Session.GetBL<ModuleCustomPropertyValueWebServiceBL>()
                .GetCustomPropertyValues(request.Data, "");
            return Response<Bradefen.Data.WebServices.Administration.Customization.ModuleCustomPropertyValueDTO>.FromBLResult(result);
        }

        public async Task<Response> SaveCustomPropertyValues(Request<SaveCustomPropertyValuesRequest> request)
        {
            var customPropValueBL = Session.GetBL<ModuleCustomPropertyValueWebServiceBL>();
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // Here ObjectI3D comes before ObjectKind, the reverse of the order in
            // SaveCustomPropertyStructure.
            var result = await customPropValueBL.SaveCustomPropertyValues(
                loggedInUser,
                request.Data.ObjectI3D,
                request.Data.ObjectKind,
                request.Data.PropertyValues,
                ""
            );

            return Response.FromResult(result);
        }

        /// <summary>
        /// Checks, if the internal bradefen configuration database is available.
        /// </summary>
        /// <returns>The core config database availability.</returns>
        public async Task<Response<BradefenConfigDbResult>> IsBradefenConfigDbAvailable(Request<int> request)
        {
            // The request payload and ticket are not used; availability is checked without
            // identifying the caller.
            var coreConfigurationDbBl = Session.GetBL<BradefenConfigurationDbWebServiceBL>();
            var result = await coreConfigurationDbBl.IsBradefenConfigDbAvailable();
            // AsSuccess wraps the BradefenConfigDbResult whatever it contains, so callers must
            // inspect the result itself rather than the success flag.
            return Response<BradefenConfigDbResult>.AsSuccess(result);
        }

        /// <summary>
        /// Creates the core configuration database
        /// </summary>
        /// <returns>The core config database availability.</returns>
        public async Task<Response<BradefenConfigDbResult>> CreateBradefenConfigDb(
            Request<CreateBradefenConfigDbRequest> request)
        {
            var coreConfigurationDbBl = Session.GetBL<BradefenConfigurationDbWebServiceBL>();
            // The first argument is the constant false, and the SQL user name and password come
            // straight from the request body.
            var result =
                await coreConfigurationDbBl.CreateBradefenConfigDb(false, request.Data.SqlUser, request.Data.SqlUserPw);
            // As with the availability check, the response is always built with AsSuccess and
            // carries the BradefenConfigDbResult.
            return Response<BradefenConfigDbResult>.AsSuccess(result);
        }

        public async Task<Response<bool>> IsHotlineMasterKeyAvailable(
            Request<IsHotlineMasterKeyAvailableRequest> request)
        {
            var coreConfigurationDbBl = Session.GetBL<BradefenConfigurationDbWebServiceBL>();
            // Neither the request payload nor the ticket is read before asking whether the key
            // exists.
            var result = await coreConfigurationDbBl.IsHotlineMasterKeyAvailable();
            return Response<bool>.FromBLResult(result);
        }

        public async Task<Response> SetHotlineMasterKey(Request<string> masterKeyRequest)
        {
            var coreConfigurationDbBl = Session.GetBL<BradefenConfigurationDbWebServiceBL>();
            // Setting the key, unlike checking for it, first resolves the caller so the business
            // logic receives that user with the key text from request.Data.
            var loggedInUser = await GetLoggedInUserByTicket(masterKeyRequest.Ticket);
            var result = await coreConfigurationDbBl.SetHotlineMasterKey(loggedInUser, masterKeyRequest.Data);
            return Response.FromResult(result);
        }


        // MandatorWebService
        public async Task<Response<byte[]>> GetLogoFromCurrentMandator(Request<string> request)
        {
            var mandatorWebServiceBl = Session.GetBL<MandatorWebServiceBL>();
            // This uses GetAppUserByTicket instead of GetLoggedInUserByTicket; the inner await
            // finishes the user lookup before GetLogoFromCurrentMandator is called, and
            // request.Data is not read.
            var result = await mandatorWebServiceBl.GetLogoFromCurrentMandator(await GetAppUserByTicket(request.Ticket));
            return Response<byte[]>.Determine(result, "Could not get logo");
        }

        public async Task<Response<Bradefen.Data.WebServices.Administration.MandatoryArea.MandatoryDTO>> GetMandatoryData(Request<string> request)
        {
            // The string payload and the ticket are ignored; mandator data is read without a user.
            var result = await Session.GetBL<MandatorWebServiceBL>().GetMandatoryData();
            return Response<Bradefen.Data.WebServices.Administration.MandatoryArea.MandatoryDTO>.Determine(result,
                "Could not get Mandatory Data");
        }

        public async Task<Response<Bradefen.Data.WebServices.Administration.MandatoryArea.MandatoryExtendedDTO>> GetAllMandatoryExtended(Request<string> request)
        {
            // As with GetMandatoryData, no request field is used before reading the extended
            // records.
            var result = await Session.GetBL<MandatorWebServiceBL>().GetAllMandatoryExtended();
            return Response<Bradefen.Data.WebServices.Administration.MandatoryArea.MandatoryExtendedDTO>.Determine(result,
                "Could not get Mandatory Extended Data");
        }


        // AddressWebService

        public async Task<Response<AddressDTO>> GetAddressByI3D(Request<int> addressI3DRequest)
        {
            var addressWebServiceBl = Session.GetBL<AddressWebServiceBL>();
            var loggedInUser = await GetLoggedInUserByTicket(addressI3DRequest.Ticket);
            // The address number comes before the user here, the opposite of the user-first order
            // in GetAddressesFromCustomer.
            var result = await addressWebServiceBl.GetAddressByI3D(addressI3DRequest.Data, loggedInUser);
            return Response<AddressDTO>.Determine(result, "Could not find the address");
        }

        public async Task<Response<AddressDTO>> GetAddressesFromCustomer(
            Request<GetAddressesFromCustomerRequest> request)
        {
            var addressWebServiceBl = Session.GetBL<AddressWebServiceBL>();
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // OnlyActive is forwarded so the business logic can limit the list to active
            // addresses.
            var result =
                await addressWebServiceBl.GetAddressesFromCustomer(loggedInUser, request.Data.CustomerI3D,
                    request.Data.OnlyActive);
            // AsSuccess reports success whatever the business logic returns, including an empty
            // list.
            return Response<AddressDTO>.AsSuccess(result);
        }

        // AddressContactWebService
        public async Task<Response<ContactSalutationDTO>> GetContactSalutations(Request<int> request)
        {
            var result = await Session.GetBL<AddressContactWebServiceBL>().GetContactSalutations();
            // The sequence is turned into an array once so Determine receives a materialized
            // collection.
            var contactSalutationDTOs = result.ToArray();
            return Response<ContactSalutationDTO>.Determine(contactSalutationDTOs, "Can't get all salutations.");
        }

        public async Task<Response<AddressContactDTO>> GetAddressContactsFromCustomer(Request<int> request)
        {
            var addressContactWebServiceBl = Session.GetBL<AddressContactWebServiceBL>();
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            // The third argument is the constant true, so callers cannot choose its value through
            // this endpoint.
            var result =
                await addressContactWebServiceBl.GetAddressContactsFromCustomer(loggedInUser, request.Data,
                    true);
            return Response<AddressContactDTO>.Determine(result, "Es konnten keine Ansprechpersonen gefunden werden.");
        }

        public async Task<Response<AddressContactDTO>> GetAddressContactByI3D(Request<int> request)
        {
            var addressContactWebServiceBl = Session.GetBL<AddressContactWebServiceBL>();
            var addressContactI3Dint = request.Data;
            // The contact number is read from request.Data before the caller is resolved, then
            // both go to GetAddressContactByI3D with the number first.
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
            var result =
                await addressContactWebServiceBl.GetAddressContactByI3D(addressContactI3Dint, loggedInUser);
            return Response<AddressContactDTO>.Determine(result, "Could not find the address contact.");
        }

        public async Task<Response<AddressContactPictureDTO>> GetAddressContactPictureByI3D(Request<int> request)
        {
            // The picture is fetched by number alone, with no ticket lookup; its failure message
            // is the same text used for a missing address contact.
            var result = await Session.GetBL<AddressContactWebServiceBL>()
                .GetAddressContactPictureByI3D(request.Data);
            return Response<AddressContactPictureDTO>.Determine(result, "Could not find the address contact.");
        }
    }
}
