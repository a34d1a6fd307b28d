#pragma warning disable SA1005
using System.Threading.Tasks;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Inventories.LicenseManagement;
using Bradefen.BusinessLogic.WebServices.Monitoring.Inventories.LicenseManagement;
using TaldaLia.Bradefen.WebServices.RestRequests;
using Bradefen.Interfaces.BL;

namespace Bradefen.Host.Services;

//License Managment
public partial class BradefenRestService
{
    /// <summary>
    /// Save or Update a license category.
    /// </summary>
    /// <returns>Response which determines the Status of this operation.</returns>
    public async Task<Response<LicenseCustomerCategoryDTO>> SaveLicenseCategory(Request<LicenseCustomerCategoryDTO> request)
    {
        return Response<LicenseCustomerCategoryDTO>.AsSuccess(await Session.GetBL<LicenseCustomCategoryWebserviceBL>().SaveLicenseCategory(request.Data));
    }
    
    /// <summary>
    /// Returns the license custom categories that meet the given filter.
    /// </summary>
    /// <param name="request">Holds the mandatory values for this Rest service call</param>
    /// <returns>Response with list of all customer specific license categories that meet the given search term/ filter.</returns>
    public async Task<Response<LicenseCustomerCategoryDTO>> GetCustomLicenseCategories(Request<GetCustomLicenseCategoriesRequest> request)
    {
        // Only the filter from the request reaches the BL. No logged-in user is resolved, so this
        // call does not scope categories by caller.
        return Response<LicenseCustomerCategoryDTO>.AsSuccess(await Session.GetBL<LicenseCustomCategoryWebserviceBL>().GetCustomLicenseCategories(request.Data.Filter));
    }
    
    /// <summary>
    /// Save or Update a license item.
    /// </summary>
    /// <returns>Response which determines the Status of this operation.</returns>
    public async Task<Response<LicenseCustomItemDTO>> SaveLicenseItem(Request<LicenseCustomItemDTO> request)
    {
        // Items are handled per user, so the caller is resolved from the ticket and passed to
        // every item operation.
        LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        Result<LicenseCustomItemDTO> result =  await Session.GetBL<LicenseCustomItemWebserviceBL>().SaveLicenseItem(loggedInUser, request.Data);
        // Only result.Data is forwarded, and the response is always built as a success from it.
        // The status of result is not inspected here.
        return Response<LicenseCustomItemDTO>.AsSuccess(result.Data);
        
    }
    
    /// <summary>
    /// Returns a list of all license items or a list of selected ones based on the filters.
    /// </summary>
    /// <param name="request">Holds the mandatory values for this Rest service call</param>
    /// <returns>Response with list of all license that meet the given search terms.</returns>
    public async Task<Response<LicenseCustomItemDTO>> GetCustomLicenseItems(Request<GetCustomLicenseItemsRequest> request)
    {
        LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        return Response<LicenseCustomItemDTO>.AsSuccess(await Session.GetBL<LicenseCustomItemWebserviceBL>().GetCustomLicenseItems(loggedInUser, request.Data.Filter));
    }
    
    /// <summary>
    /// Deletes the given license item from the list of all license items.
    /// </summary>
    /// <param name="request">Holds the mandatory values for this Rest service call</param>
    /// <returns>Response which determines the Status of this operation.</returns>
    public async Task<Response> DeleteLicenseCustomItem(Request<LicenseCustomItemDTO> request)
    {
        LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        Result result = await Session.GetBL<LicenseCustomItemWebserviceBL>().DeleteCustomLicenseItem(loggedInUser, request.Data);
        // A non-success result keeps its status and message through FromResult. On success a plain
        // success response is returned, without the result.
        if (result.Status is not ResultStatus.Success)
        {
            return Response.FromResult(result);
        }
        return Response.AsSuccess();
    }
    
    /// <summary>
    /// Locks a given LicenseItem.
    /// </summary>
    /// <param name="request">Holds the mandatory values for this Rest service call</param>
    /// <returns>Response which determines the Status of this operation.</returns>
    public async Task<Response<LicenseCustomItemDTO>> LockLicenseCustomItem(Request<LicenseCustomItemDTO> request)
    {
        LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        Result<LicenseCustomItemDTO> result = await Session.GetBL<LicenseCustomItemWebserviceBL>().LockLicenseCustomItem(loggedInUser, request.Data);
        // FromBLResult keeps the BL status, so a lock the BL refuses is reported to the caller as
        // a failure.
        return Response<LicenseCustomItemDTO>.FromBLResult(result);
    }
    
    /// <summary>
    /// Forcefully unlocks a currently locked custom item.
    /// </summary>
    /// <param name="request">Holds the mandatory values for this Rest service call</param>
    /// <returns>Response which determines the Status of this operation.</returns>
    public async Task<Response<LicenseCustomItemDTO>> ForceUnlockCustomLicenseItem(Request<LicenseCustomItemDTO> request)
    {
        LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        // The user is passed along so the BL knows who forces the unlock. Its result status is
        // forwarded as it is.
        Result<LicenseCustomItemDTO> result = await Session.GetBL<LicenseCustomItemWebserviceBL>().ForceUnlockCustomItem(loggedInUser, request.Data);
        return Response<LicenseCustomItemDTO>.FromBLResult(result);
    }
}
