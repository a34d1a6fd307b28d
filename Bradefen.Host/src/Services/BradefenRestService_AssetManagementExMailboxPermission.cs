/*
 * Exposes two REST operations for Exchange mailbox permissions on the partial BradefenRestService:
 * one lists the permissions of a mailbox id, the other saves a single permission DTO. Both ask the
 * Session for AssetManagementExMailboxPermissionWebServiceBL and forward the request payload
 * unchanged, so any checks and persistence happen in that business layer. The list is turned into
 * a response by Response.Determine, together with an error text. The save result is converted with
 * Response.FromBLResult.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService
    {
        /// <summary>
        ///     Loads ExMailboxPermission by ExMailbox
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Validation(Type = typeof(Request<int>))]
        public async Task<Response<AssetManagementExMailboxPermissionDTO>> GetAllAssetManagementExMailboxPermissionByExMailbox(Request<int> request)
        {
            // request.Data is the mailbox I3D. It is passed straight through with no range check
            // here, so an unknown or zero id is left to the business layer.
            IList<AssetManagementExMailboxPermissionDTO> assetManagementExMailboxPermissions = await this.Session.GetBL<AssetManagementExMailboxPermissionWebServiceBL>()
                .GetAllAssetManagementExMailboxPermissionByExMailbox(request.Data);
            return Response<AssetManagementExMailboxPermissionDTO>.Determine(assetManagementExMailboxPermissions, "Could not get a Exchange Server MailboxPermission for the ExMailbox I3D");
        }

        /// <summary>
        ///     Save a existing ExMailboxPermission
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Validation(Type = typeof(Request<AssetManagementExMailboxPermissionDTO>))]
        public async Task<Response<AssetManagementExMailboxPermissionDTO>> SaveAssetManagementExMailboxPermission(
            Request<AssetManagementExMailboxPermissionDTO> request)
        {
            // The DTO is handed over unchanged, and FromBLResult below wraps the returned Result
            // as it is, so this method adds no status of its own.
            Result<AssetManagementExMailboxPermissionDTO> blResult = await this.Session.GetBL<AssetManagementExMailboxPermissionWebServiceBL>()
                .SaveAssetManagementExMailboxPermission(request.Data);

            return Response<AssetManagementExMailboxPermissionDTO>.FromBLResult(blResult);
        }
    }
}
