/*
 * Exposes Active Directory asset-management operations as asynchronous endpoints on the shared
 * BradefenRestService. These cover local groups, their links to AD groups, AD group-to-group
 * links, AD groups, organizational units, built-in domains, contacts, foreign security principals
 * and inetOrgPersons. Every method takes the same path: it asks the shared Session for the
 * matching web-service BL through GetBL<T>, awaits a call on it, passing the request's Data where
 * the request carries one, and wraps the outcome in a Response. Three wrappers appear:
 * FromBLResult for typed save and list results, FromResult for deletes and the refresh, which
 * return no payload, and Determine for reads, which also receives a fixed message text. The two
 * organizational-unit saves additionally resolve the calling application user from the request
 * ticket and hand it to the BL.
 */
using Castle.Core.Logging;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Administration;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ActiveDirectory;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory;
using Bradefen.Office.Client;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory;
using Microsoft.Extensions.Logging;
using NHibernate.Criterion;
using System.Collections;

namespace Bradefen.Host.Services;

partial class BradefenRestService
{

    #region V3_AssetManagement_LocalGroupAssigned
    /// <summary>
    /// Speichert oder aktualisiert eine Verbindung zwischen einer lokalen Gruppe und einer ActiveDirectoryGroup.
    /// </summary>
    /// <param name="request">Der Request enthaelt Informationen, ob die ActiveDirectoryGroup gespeichert oder aktualisiert werden soll.</param>
    /// <returns>Gibt die gespeicherte/aktualisierte LocalGroupAssigned zurück.</returns>
    public async Task<Response<AssetManagementLocalGroupAssignedDTO>> AssetManagementSaveOrUpdateLocalGroupAssigned(Request<AssetManagementLocalGroupAssignedDTO> request)
    {
        // The DTO is handed to the BL unchanged; whether a new link is inserted or an existing one
        // updated is decided inside SaveOrUpdateLocalGroupAssigned, not in this endpoint.
        var result = await Session.GetBL<AssetManagementLocalGroupAssignedWebServiceBL>().SaveOrUpdateLocalGroupAssigned(request.Data);

        // FromBLResult builds the typed response from the BL result, so both the outcome and the
        // returned DTO come from the BL.
        return Response<AssetManagementLocalGroupAssignedDTO>.FromBLResult(result);
    }
    #endregion

    #region V3_AssetManagement_LocalGroup
    /// <summary>
    /// Löscht eine bestimmte LocalGroup mithilfe des übergebenen Filters
    /// </summary>
    /// <param name="request">Der Request enthält Informationen über den Filter</param>
    public async Task<Response> AssetManagementDeleteLocalGroupsByFilter(Request<AssetManagementLocalGroupFilter> request)
    {
        // The filter object is passed through as received; which local groups it matches, and
        // therefore how many are removed, is determined by the BL.
        var result = await Session.GetBL<AssetManagementLocalGroupWebServiceBL>().DeleteLocalGroupsByFilter(request.Data);

        // A delete returns no DTO, so the untyped Response.FromResult is used rather than the
        // generic FromBLResult.
        return Response.FromResult(result);
    }

    /// <summary>
    /// Holt sich die LocalGroupsByFilter
    /// </summary>
    /// <param name="request">Der Request enthält Informationen über den Filter.</param>
    /// <returns>Gibt die gefundenen Gruppen zurück.</returns>
    public async Task<Response<AssetManagementLocalGroupDTO>> AssetManagementGetLocalGroupListByFilter(Request<AssetManagementLocalGroupFilter> request)
    {
        // Uses the same BL class as the delete and save endpoints of this region, so list, delete
        // and save of local groups all go through AssetManagementLocalGroupWebServiceBL.
        var result = await Session.GetBL<AssetManagementLocalGroupWebServiceBL>().GetLocalGroupListByFilter(request.Data);

        // The found groups travel inside the typed response produced by FromBLResult.
        return Response<AssetManagementLocalGroupDTO>.FromBLResult(result);
    }

    /// <summary>
    /// Speichert oder aktualisiert eine LocalGroup
    /// </summary>
    /// <param name="request">Der Request enthaelt die LocalGroup, die gespeichert oder aktualisiert werden soll.</param>
    /// <returns>Gibt die gespeicherte/aktualisierte LocalGroup zurück.</returns>
    public async Task<Response<AssetManagementLocalGroupDTO>> AssetManagementSaveOrUpdateLocalGroup(Request<AssetManagementLocalGroupDTO> request)
    {
        // As with the assignment save, insert versus update is chosen by the BL from the DTO
        // contents, not by this method.
        var result = await Session.GetBL<AssetManagementLocalGroupWebServiceBL>().SaveOrUpdateLocalGroup(request.Data);

        return Response<AssetManagementLocalGroupDTO>.FromBLResult(result);
    }
    #endregion

    #region AssetManagementADGroupToGroup
    /// <summary>
    /// Gets a ADGroupToGroupList
    /// </summary>
    /// <param name="request">The Request contains the information to search after ADGroupToGroup</param>
    /// <returns>"List of ADGroupToGroup"</returns>
    public async Task<Response<AssetManagementADGroupToGroupDTO>> AssetManagementGetADGroupToGroupList(Request<ADGroupToGroupFilter> request)
    {
        // The ADGroupToGroupFilter from the request decides which group-to-group links the BL
        // returns.
        var result = await Session.GetBL<AssetManagementADGroupToGroupWebServiceBL>().GetADGroupToGroupList(request.Data);

        return Response<AssetManagementADGroupToGroupDTO>.FromBLResult(result);
    }

    /// <summary>
    /// Takes a list of int identifiers and passes it to RefreshADGroupToGroupAssignments; the
    /// caller gets back only the outcome, no data.
    /// </summary>
    public async Task<Response> AssetManagementRefreshADGroupToGroupAssignments(Request<IList<int>> request)
    {
        // The list is forwarded exactly as received, so its order and any duplicates reach the BL
        // as sent.
        var result = await Session.GetBL<AssetManagementADGroupToGroupWebServiceBL>().RefreshADGroupToGroupAssignments(request.Data);

        return Response.FromResult(result);
    }
    #endregion

    /// <summary>
    /// Filter read for AD groups returning AssetManagementADChildResponseDTO, the same response
    /// type used by the built-in domain, contact, foreign security principal and inetOrgPerson
    /// filter reads further down.
    /// </summary>
    public async Task<Response<AssetManagementADChildResponseDTO>> GetAssetManagementADGroupByFilter(Request<AssetManagementADChildFilter> request)
    {
        var data = await Session.GetBL<AssetManagementADGroupWebServiceBL>().GetAssetManagementADGroupByFilter(request.Data);

        // Determine gets the raw BL data plus a fixed text naming the object kind, instead of a
        // ready BL result as with FromBLResult.
        return Response<AssetManagementADChildResponseDTO>.Determine(data, "Could not get a ActiveDirectoryGroup By Filter");
    }

    /// <summary>
    /// Takes a plain Request without payload; the BL call receives no customer or filter argument.
    /// </summary>
    public async Task<Response<AssetManagementADGroupDTO>> GetAllAssetManagementADGroups(Request request)
    {
        var data = await Session.GetBL<AssetManagementADGroupWebServiceBL>().GetAllAssetManagementADGroups();

        return Response<AssetManagementADGroupDTO>.Determine(data, "Could not get a ActiveDirectoryGroup");
    }

    /// <summary>
    /// The int payload is the customer value the message calls Customer I3D; it is handed to the BL
    /// to select that customer's AD groups.
    /// </summary>
    public async Task<Response<AssetManagementADGroupDTO>> GetAllAssetManagementADGroupByCustomer(Request<int> request)
    {
        var data = await Session.GetBL<AssetManagementADGroupWebServiceBL>().GetAllAssetManagementADGroupByCustomer(request.Data);

        return Response<AssetManagementADGroupDTO>.Determine(data, "Could not get a ActiveDirectoryGroup for the Customer I3D");
    }

    /// <summary>
    /// The whole AD group DTO from the request is saved; unlike the organizational-unit saves, no
    /// application user is passed along.
    /// </summary>
    public async Task<Response<AssetManagementADGroupDTO>> SaveAssetManagementADGroup(Request<AssetManagementADGroupDTO> request)
    {
        var result = await Session.GetBL<AssetManagementADGroupWebServiceBL>().SaveAssetManagementADGroup(request.Data);

        return Response<AssetManagementADGroupDTO>.FromBLResult(result);
    }

    /// <summary>
    /// Both AD group delete endpoints take a single int. Which record or customer that int
    /// identifies is decided by the BL method called, so callers must pick the endpoint that
    /// matches the meaning of their value.
    /// </summary>
    public async Task<Response> DeleteAssetManagementADGroupById(Request<int> request)
    {
        var result = await Session.GetBL<AssetManagementADGroupWebServiceBL>().DeleteAssetManagementADGroupById(request.Data);

        return Response.FromResult(result);
    }

    /// <summary>
    /// Routed to DeleteAssetManagementADGroupFromCustomer, a different BL method than the ById
    /// delete above, even though the request type is identical.
    /// </summary>
    public async Task<Response> DeleteAssetManagementADGroupFromCustomer(Request<int> request)
    {
        var result = await Session.GetBL<AssetManagementADGroupWebServiceBL>().DeleteAssetManagementADGroupFromCustomer(request.Data);

        return Response.FromResult(result);
    }

    /// <summary>
    /// Organizational units use their own filter type, AssetManagementADOrganizationalUnitFilter,
    /// and their own response DTO rather than the shared child response of the other AD object
    /// kinds.
    /// </summary>
    public async Task<Response<AssetManagementADOrganizationalUnitResponseDTO>> GetAssetManagementADOrganizationalUnitByFilter(Request<AssetManagementADOrganizationalUnitFilter> request)
    {
        var data = await Session.GetBL<AssetManagementADOrganizationalUnitWebServiceBL>().GetAssetManagementADOrganizationalUnitByFilter(request.Data);

        return Response<AssetManagementADOrganizationalUnitResponseDTO>.Determine(data, "Data fetched.");
    }

    /// <summary>
    /// The int payload selects the customer whose organizational units are read.
    /// </summary>
    public async Task<Response<AssetManagementADOrganizationalUnitResponseDTO>> GetAllAssetManagementADOrganizationalUnitsByCustomer(Request<int> request)
    {
        var data = await Session.GetBL<AssetManagementADOrganizationalUnitWebServiceBL>().GetAllAssetManagementADOrganizationalUnitsByCustomer(request.Data);

        return Response<AssetManagementADOrganizationalUnitResponseDTO>.Determine(data, "Data fetched.");
    }

    public async Task<Response<AssetManagementADOrganizationalUnitDTO>> SaveAssetManagementADOrganizationalUnit(Request<AssetManagementADOrganizationalUnitDTO> request)
    {
        // The application user is looked up from request.Ticket and passed as the second argument.
        // That lookup is awaited inside the argument list, so it completes before
        // SaveAssetManagementADOrganizationalUnit runs, and an exception from it prevents the save
        // from being attempted.
        var result = await Session.GetBL<AssetManagementADOrganizationalUnitWebServiceBL>().SaveAssetManagementADOrganizationalUnit(request.Data, await GetAppUserByTicket(request.Ticket));

        return Response<AssetManagementADOrganizationalUnitDTO>.FromBLResult(result);
    }

    /// <summary>
    /// Saves an organizational-unit structure described by an AssetManagementADSaveFilterDTO and
    /// returns a response of that same DTO type.
    /// </summary>
    public async Task<Response<AssetManagementADSaveFilterDTO>> SaveAssetManagementADOrganizationalUnitStructure(Request<AssetManagementADSaveFilterDTO> request)
    {
        // Same ticket-to-user step as the single organizational-unit save, so both saves receive
        // the calling user alongside the data.
        var result = await Session.GetBL<AssetManagementADOrganizationalUnitWebServiceBL>().SaveAssetManagementADOrganizationalUnitStructure(request.Data, await GetAppUserByTicket(request.Ticket));

        return Response<AssetManagementADSaveFilterDTO>.FromBLResult(result);
    }

    /// <summary>
    /// Deletion is driven by the same filter type as the organizational-unit read, so a filter used
    /// to list units can be sent here to delete them.
    /// </summary>
    public async Task<Response> DeleteAssetManagementADOrganizationalUnitByFilter(Request<AssetManagementADOrganizationalUnitFilter> request)
    {
        var result = await Session.GetBL<AssetManagementADOrganizationalUnitWebServiceBL>().DeleteAssetManagementADOrganizationalUnitByFilter(request.Data);

        return Response.FromResult(result);
    }
    /// <summary>
    /// Built-in domain reads start here and mirror the AD group endpoints: a filter read with the
    /// shared child response, an unrestricted read, a per-customer read and two int-based deletes.
    /// </summary>
    public async Task<Response<AssetManagementADChildResponseDTO>> GetAssetManagementADBuiltInDomainByFilter(Request<AssetManagementADChildFilter> request)
    {
        var data = await Session.GetBL<AssetManagementADBuiltInDomainWebServiceBL>().GetAssetManagementADBuiltInDomainByFilter(request.Data);

        return Response<AssetManagementADChildResponseDTO>.Determine(data, "Could not get a ActiveDirectoryBuiltInDomain By Filter");
    }

    public async Task<Response<AssetManagementADBuiltInDomainDTO>> GetAllAssetManagementADBuiltInDomains(Request request)
    {
        // No filter or customer is passed, so the BL receives no restriction from this endpoint.
        var data = await Session.GetBL<AssetManagementADBuiltInDomainWebServiceBL>().GetAllAssetManagementADBuiltInDomains();

        return Response<AssetManagementADBuiltInDomainDTO>.Determine(data, "Could not get a ActiveDirectoryBuiltInDomain");
    }

    public async Task<Response<AssetManagementADBuiltInDomainDTO>> GetAllAssetManagementADBuiltInDomainByCustomer(Request<int> request)
    {
        // The int payload is forwarded as the customer value for the built-in domain lookup.
        var data = await Session.GetBL<AssetManagementADBuiltInDomainWebServiceBL>().GetAllAssetManagementADBuiltInDomainByCustomer(request.Data);

        return Response<AssetManagementADBuiltInDomainDTO>.Determine(data, "Could not get a ActiveDirectoryBuiltInDomain for the Customer I3D");
    }

    public async Task<Response> DeleteAssetManagementADBuiltInDomainById(Request<int> request)
    {
        // The int is used by the ById delete path;
        // DeleteAssetManagementADBuiltInDomainFromCustomer below receives an int of the same type
        // but calls a different BL method.
        var result = await Session.GetBL<AssetManagementADBuiltInDomainWebServiceBL>().DeleteAssetManagementADBuiltInDomainById(request.Data);

        return Response.FromResult(result);
    }

    public async Task<Response> DeleteAssetManagementADBuiltInDomainFromCustomer(Request<int> request)
    {
        var result = await Session.GetBL<AssetManagementADBuiltInDomainWebServiceBL>().DeleteAssetManagementADBuiltInDomainFromCustomer(request.Data);

        return Response.FromResult(result);
    }
    /// <summary>
    /// Contact endpoints follow the same five-method pattern as built-in domains, each resolving
    /// AssetManagementADContactWebServiceBL anew from the session.
    /// </summary>
    public async Task<Response<AssetManagementADChildResponseDTO>> GetAssetManagementADContactByFilter(Request<AssetManagementADChildFilter> request)
    {
        var data = await Session.GetBL<AssetManagementADContactWebServiceBL>().GetAssetManagementADContactByFilter(request.Data);

        return Response<AssetManagementADChildResponseDTO>.Determine(data, "Could not get a ActiveDirectoryContact By Filter");
    }

    public async Task<Response<AssetManagementADContactDTO>> GetAllAssetManagementADContacts(Request request)
    {
        // Unrestricted read of all contacts; the plain Request carries nothing to forward.
        var data = await Session.GetBL<AssetManagementADContactWebServiceBL>().GetAllAssetManagementADContacts();

        return Response<AssetManagementADContactDTO>.Determine(data, "Could not get a ActiveDirectoryContact");
    }

    public async Task<Response<AssetManagementADContactDTO>> GetAllAssetManagementADContactByCustomer(Request<int> request)
    {
        // The int payload is forwarded as the customer value that scopes the contacts returned.
        var data = await Session.GetBL<AssetManagementADContactWebServiceBL>().GetAllAssetManagementADContactByCustomer(request.Data);

        return Response<AssetManagementADContactDTO>.Determine(data, "Could not get a ActiveDirectoryContact for the Customer I3D");
    }

    public async Task<Response> DeleteAssetManagementADContactById(Request<int> request)
    {
        // Deletes through the ById BL method; the outcome is reported without data.
        var result = await Session.GetBL<AssetManagementADContactWebServiceBL>().DeleteAssetManagementADContactById(request.Data);

        return Response.FromResult(result);
    }

    public async Task<Response> DeleteAssetManagementADContactFromCustomer(Request<int> request)
    {
        // Same int request type as the ById delete, but routed to the FromCustomer BL method.
        var result = await Session.GetBL<AssetManagementADContactWebServiceBL>().DeleteAssetManagementADContactFromCustomer(request.Data);

        return Response.FromResult(result);
    }
    /// <summary>
    /// Foreign security principal endpoints again repeat the pattern, backed by
    /// AssetManagementADForeignSecurityPrincipalWebServiceBL.
    /// </summary>
    public async Task<Response<AssetManagementADChildResponseDTO>> GetAssetManagementADForeignSecurityPrincipalByFilter(Request<AssetManagementADChildFilter> request)
    {
        var data = await Session.GetBL<AssetManagementADForeignSecurityPrincipalWebServiceBL>().GetAssetManagementADForeignSecurityPrincipalByFilter(request.Data);

        return Response<AssetManagementADChildResponseDTO>.Determine(data, "Could not get a ActiveDirectoryForeignSecurityPrincipal By Filter");
    }

    public async Task<Response<AssetManagementADForeignSecurityPrincipalDTO>> GetAllAssetManagementADForeignSecurityPrincipals(Request request)
    {
        // Unrestricted read of all foreign security principals; no payload is forwarded.
        var data = await Session.GetBL<AssetManagementADForeignSecurityPrincipalWebServiceBL>().GetAllAssetManagementADForeignSecurityPrincipals();

        return Response<AssetManagementADForeignSecurityPrincipalDTO>.Determine(data, "Could not get a ActiveDirectoryForeignSecurityPrincipal");
    }

    public async Task<Response<AssetManagementADForeignSecurityPrincipalDTO>> GetAllAssetManagementADForeignSecurityPrincipalByCustomer(Request<int> request)
    {
        // The int payload is forwarded as the customer value for the lookup.
        var data = await Session.GetBL<AssetManagementADForeignSecurityPrincipalWebServiceBL>().GetAllAssetManagementADForeignSecurityPrincipalByCustomer(request.Data);

        return Response<AssetManagementADForeignSecurityPrincipalDTO>.Determine(data, "Could not get a ActiveDirectoryForeignSecurityPrincipal for the Customer I3D");
    }

    public async Task<Response> DeleteAssetManagementADForeignSecurityPrincipalById(Request<int> request)
    {
        // Deletes by the int through the ById BL method.
        var result = await Session.GetBL<AssetManagementADForeignSecurityPrincipalWebServiceBL>().DeleteAssetManagementADForeignSecurityPrincipalById(request.Data);

        return Response.FromResult(result);
    }

    public async Task<Response> DeleteAssetManagementADForeignSecurityPrincipalFromCustomer(Request<int> request)
    {
        // Same int request type as the ById delete, but routed to the FromCustomer BL method.
        var result = await Session.GetBL<AssetManagementADForeignSecurityPrincipalWebServiceBL>().DeleteAssetManagementADForeignSecurityPrincipalFromCustomer(request.Data);

        return Response.FromResult(result);
    }
    /// <summary>
    /// For inetOrgPerson only the filter read is exposed here, returning the shared child response
    /// type like the other filter reads.
    /// </summary>
    public async Task<Response<AssetManagementADChildResponseDTO>> GetAssetManagementADInetOrgPersonByFilter(Request<AssetManagementADChildFilter> request)
    {
        var data = await Session.GetBL<AssetManagementADInetOrgPersonWebServiceBL>().GetAssetManagementADInetOrgPersonByFilter(request.Data);

        // The message passed to Determine names the inetOrgPerson kind, matching the per-kind
        // texts of the other filter reads.
        return Response<AssetManagementADChildResponseDTO>.Determine(data, "Could not get a ActiveDirectoryInetOrgPerson By Filter");
    }
}
