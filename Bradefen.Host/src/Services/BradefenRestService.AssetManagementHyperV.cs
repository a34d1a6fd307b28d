/*
 * Serves HV asset-management records (system service settings, computer systems, virtual system
 * settings, memory, processors, virtual switches, switch ports and port details), a paged virtual
 * LUN lookup and mobile phone lists as async methods on the shared BradefenRestService. Every
 * method follows the same path: it asks Session.GetBL<T>() for the matching web-service
 * business-logic object, awaits one call on it, and turns the outcome into a Response. Reads go
 * through Response.Determine with a fixed failure message, while saves and the LUN lookup pass a
 * business-logic Result to Response.FromBLResult. The methods keep no state of their own beyond
 * Session, so they can be called in any order.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Host.Messages;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using System.Collections.Generic;
using Bradefen.Data.WebServices;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.Lists;
using Bradefen.Interfaces.BL;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        #region AssetManagementHVSystemServiceSetting

        /// <summary>
        /// Reads the full list of HVSystemServiceSetting DTOs without any filter key. The list and
        /// a fallback message are handed together to Determine, which decides what Response is
        /// built from them.
        /// </summary>
        public async Task<Response<AssetManagementHVSystemServiceSettingDTO>> GetAllAssetManagementHVSystemServiceSettings(
                Request request)
        {
            IList<AssetManagementHVSystemServiceSettingDTO> result =
                await Session.GetBL<AssetManagementHVSystemServiceSettingWebServiceBL>()
                    .GetAllAssetManagementHVSystemServiceSettings();
            return Response<AssetManagementHVSystemServiceSettingDTO>.Determine(result, "Could not get a HVSystemServiceSetting");
        }


        /// <summary>
        /// request.Data is the int key that the business logic filters on, here an HVSystemService
        /// I3D. request is dereferenced directly, so a null request would throw before the business
        /// logic is reached.
        /// </summary>
        public async Task<Response<AssetManagementHVSystemServiceSettingDTO>> GetAllAssetManagementHVSystemServiceSettingByHVSystemService(
                Request<int> request)
        {
            IList<AssetManagementHVSystemServiceSettingDTO> result =
                await Session.GetBL<AssetManagementHVSystemServiceSettingWebServiceBL>()
                    .GetAllAssetManagementHVSystemServiceSettingByHVSystemService(request.Data);
            // The message is only text for Determine and plays no part in the lookup itself, so
            // rewording it changes nothing about which rows are returned.
            return Response<AssetManagementHVSystemServiceSettingDTO>.Determine(result,
                "Could not get a HVSystemServiceSetting for the HVSystemServiceSettingByHVSystemService I3D");
        }


        /// <summary>
        /// The DTO in request.Data goes to the business logic unchanged. Any validation or
        /// persistence happens there, and its Result is converted by FromBLResult instead of
        /// Determine, so no failure message is supplied here.
        /// </summary>
        public async Task<Response<AssetManagementHVSystemServiceSettingDTO>> SaveAssetManagementHVSystemServiceSetting(
            Request<AssetManagementHVSystemServiceSettingDTO> request)
        {
            Result<AssetManagementHVSystemServiceSettingDTO> result =
                await Session.GetBL<AssetManagementHVSystemServiceSettingWebServiceBL>()
                    .SaveAssetManagementHVSystemServiceSetting(request.Data);
            // FromBLResult carries the Result's own outcome into the Response, whether that
            // outcome is success or failure, so save errors surface as the business logic reports
            // them.
            return Response<AssetManagementHVSystemServiceSettingDTO>.FromBLResult(result);
        }

        #endregion

        #region AssetManagementHVComputerSystem

        /// <summary>
        /// This is the only single-record read in the file. The business logic returns one
        /// AssetManagementHVComputerSystemDTO for the I3D in request.Data, and Determine receives
        /// that object rather than a list.
        /// </summary>
        public async Task<Response<AssetManagementHVComputerSystemDTO>> GetAssetManagementHVComputerSystemById(
                Request<int> request)
        {
            AssetManagementHVComputerSystemDTO result =
                await Session.GetBL<AssetManagementHVComputerSystemWebServiceBL>()
                    .GetAssetManagementHVComputerSystemById(request.Data);
            return Response<AssetManagementHVComputerSystemDTO>.Determine(result, "Could not get a HVComputerSystem for the I3D");
        }

        /// <summary>
        /// Unfiltered list of all HVComputerSystem DTOs. It mirrors the by-id read above but
        /// returns a list instead of one DTO.
        /// </summary>
        public async Task<Response<AssetManagementHVComputerSystemDTO>> GetAllAssetManagementHVComputerSystems(
                Request request)
        {
            IList<AssetManagementHVComputerSystemDTO> result =
                await Session.GetBL<AssetManagementHVComputerSystemWebServiceBL>()
                    .GetAllAssetManagementHVComputerSystems();
            return Response<AssetManagementHVComputerSystemDTO>.Determine(result, "Could not get a HVComputerSystem");
        }


        /// <summary>
        /// request.Data is an HVSystemServiceSetting I3D. The same kind of key also selects
        /// HVVirtualSwitch rows further down, so one setting I3D can be used to fetch both its
        /// computer systems and its virtual switches.
        /// </summary>
        public async Task<Response<AssetManagementHVComputerSystemDTO>> GetAllAssetManagementHVComputerSystemByHVSystemServiceSetting(
                Request<int> request)
        {
            IList<AssetManagementHVComputerSystemDTO> result =
                await Session.GetBL<AssetManagementHVComputerSystemWebServiceBL>()
                    .GetAllAssetManagementHVComputerSystemByHVSystemServiceSetting(request.Data);
            return Response<AssetManagementHVComputerSystemDTO>.Determine(result,
                "Could not get a HVComputerSystem for the HVSystemServiceSetting I3D");
        }


        /// <summary>
        /// Saves one HVComputerSystem through its business logic. Like the other saves, it returns
        /// whatever Result the business logic produced via FromBLResult.
        /// </summary>
        public async Task<Response<AssetManagementHVComputerSystemDTO>> SaveAssetManagementHVComputerSystem(
            Request<AssetManagementHVComputerSystemDTO> request)
        {
            Result<AssetManagementHVComputerSystemDTO> result =
                await Session.GetBL<AssetManagementHVComputerSystemWebServiceBL>()
                    .SaveAssetManagementHVComputerSystem(request.Data);
            return Response<AssetManagementHVComputerSystemDTO>.FromBLResult(result);
        }

        #endregion

        #region AssetManagementHVVirtualSystemSetting

        /// <summary>
        /// Unfiltered list of HVVirtualSystemSetting DTOs.
        /// </summary>
        public async Task<Response<AssetManagementHVVirtualSystemSettingDTO>> GetAllAssetManagementHVVirtualSystemSettings(
                Request request)
        {
            IList<AssetManagementHVVirtualSystemSettingDTO> result =
                await Session.GetBL<AssetManagementHVVirtualSystemSettingWebServiceBL>()
                    .GetAllAssetManagementHVVirtualSystemSettings();
            return Response<AssetManagementHVVirtualSystemSettingDTO>.Determine(result, "Could not get a HVVirtualSystemSetting");
        }


        /// <summary>
        /// The key in request.Data is an HVComputerSystem I3D. The I3D of each virtual system
        /// setting returned here is in turn the key for the HVMemory and HVProcessor lookups below.
        /// </summary>
        public async Task<Response<AssetManagementHVVirtualSystemSettingDTO>> GetAllAssetManagementHVVirtualSystemSettingByHVComputerSystem(
                Request<int> request)
        {
            IList<AssetManagementHVVirtualSystemSettingDTO> result =
                await Session.GetBL<AssetManagementHVVirtualSystemSettingWebServiceBL>()
                    .GetAllAssetManagementHVVirtualSystemSettingByHVComputerSystem(request.Data);
            return Response<AssetManagementHVVirtualSystemSettingDTO>.Determine(result,
                "Could not get a HVVirtualSystemSetting for the HVComputerSystem I3D");
        }


        /// <summary>
        /// Saves one HVVirtualSystemSetting. The DTO is passed through untouched, and the Result
        /// goes to FromBLResult.
        /// </summary>
        public async Task<Response<AssetManagementHVVirtualSystemSettingDTO>> SaveAssetManagementHVVirtualSystemSetting(
            Request<AssetManagementHVVirtualSystemSettingDTO> request)
        {
            Result<AssetManagementHVVirtualSystemSettingDTO> result =
                await Session.GetBL<AssetManagementHVVirtualSystemSettingWebServiceBL>()
                    .SaveAssetManagementHVVirtualSystemSetting(request.Data);
            return Response<AssetManagementHVVirtualSystemSettingDTO>.FromBLResult(result);
        }

        #endregion

        #region AssetManagementHVMemory

        /// <summary>
        /// Unfiltered list of HVMemory DTOs.
        /// </summary>
        public async Task<Response<AssetManagementHVMemoryDTO>> GetAllAssetManagementHVMemorys(Request request)
        {
            IList<AssetManagementHVMemoryDTO> result =
                await Session.GetBL<AssetManagementHVMemoryWebServiceBL>()
                    .GetAllAssetManagementHVMemorys();
            return Response<AssetManagementHVMemoryDTO>.Determine(result, "Could not get a HVMemory");
        }

        /// <summary>
        /// request.Data is a VirtualSystemSetting I3D, the same key that the processor lookup
        /// takes. For example, passing 7 to both methods yields the memory and the processor
        /// records of that one virtual system setting.
        /// </summary>
        public async Task<Response<AssetManagementHVMemoryDTO>> GetAllAssetManagementHVMemoryByVirtualSystemSetting(
                Request<int> request)
        {
            IList<AssetManagementHVMemoryDTO> result =
                await Session.GetBL<AssetManagementHVMemoryWebServiceBL>()
                    .GetAllAssetManagementHVMemoryByVirtualSystemSetting(request.Data);
            return Response<AssetManagementHVMemoryDTO>.Determine(result, "Could not get a HVMemory for the VirtualSystemSetting I3D");
        }

        /// <summary>
        /// Saves one HVMemory DTO through its business logic and returns the Result via
        /// FromBLResult.
        /// </summary>
        public async Task<Response<AssetManagementHVMemoryDTO>> SaveAssetManagementHVMemory(
            Request<AssetManagementHVMemoryDTO> request)
        {
            Result<AssetManagementHVMemoryDTO> result =
                await Session.GetBL<AssetManagementHVMemoryWebServiceBL>()
                    .SaveAssetManagementHVMemory(request.Data);
            return Response<AssetManagementHVMemoryDTO>.FromBLResult(result);
        }

        #endregion

        #region AssetManagementHVProcessor

        /// <summary>
        /// Unfiltered list of HVProcessor DTOs.
        /// </summary>
        public async Task<Response<AssetManagementHVProcessorDTO>> GetAllAssetManagementHVProcessors(Request request)
        {
            IList<AssetManagementHVProcessorDTO> result =
                await Session.GetBL<AssetManagementHVProcessorWebServiceBL>()
                    .GetAllAssetManagementHVProcessors();
            return Response<AssetManagementHVProcessorDTO>.Determine(result, "Could not get a HVProcessor");
        }

        /// <summary>
        /// Filters HVProcessor rows by a VirtualSystemSetting I3D taken from request.Data.
        /// </summary>
        public async Task<Response<AssetManagementHVProcessorDTO>> GetAllAssetManagementHVProcessorByVirtualSystemSetting(
                Request<int> request)
        {
            IList<AssetManagementHVProcessorDTO> result =
                await Session.GetBL<AssetManagementHVProcessorWebServiceBL>()
                    .GetAllAssetManagementHVProcessorByVirtualSystemSetting(request.Data);
            return Response<AssetManagementHVProcessorDTO>.Determine(result,
                "Could not get a HVProcessor for the VirtualSystemSetting I3D");
        }

        /// <summary>
        /// Saves one HVProcessor DTO and returns the business-logic Result via FromBLResult.
        /// </summary>
        public async Task<Response<AssetManagementHVProcessorDTO>> SaveAssetManagementHVProcessor(
            Request<AssetManagementHVProcessorDTO> request)
        {
            Result<AssetManagementHVProcessorDTO> result =
                await Session.GetBL<AssetManagementHVProcessorWebServiceBL>()
                    .SaveAssetManagementHVProcessor(request.Data);
            return Response<AssetManagementHVProcessorDTO>.FromBLResult(result);
        }

        #endregion

        #region AssetManagementHVVirtualSwitch

        /// <summary>
        /// Unfiltered list of HVVirtualSwitch DTOs.
        /// </summary>
        public async Task<Response<AssetManagementHVVirtualSwitchDTO>> GetAllAssetManagementHVVirtualSwitchs(Request request)
        {
            IList<AssetManagementHVVirtualSwitchDTO> result =
                await Session.GetBL<AssetManagementHVVirtualSwitchWebServiceBL>()
                    .GetAllAssetManagementHVVirtualSwitchs();
            return Response<AssetManagementHVVirtualSwitchDTO>.Determine(result, "Could not get a HVVirtualSwitch");
        }

        /// <summary>
        /// request.Data is an HVSystemServiceSetting I3D. The virtual switches returned here supply
        /// the keys for the HVSwitchPort lookup.
        /// </summary>
        public async Task<Response<AssetManagementHVVirtualSwitchDTO>> GetAllAssetManagementHVVirtualSwitchByHVSystemServiceSetting(
                Request<int> request)
        {
            IList<AssetManagementHVVirtualSwitchDTO> result =
                await Session.GetBL<AssetManagementHVVirtualSwitchWebServiceBL>()
                    .GetAllAssetManagementHVVirtualSwitchByHVSystemServiceSetting(request.Data);
            return Response<AssetManagementHVVirtualSwitchDTO>.Determine(result,
                "Could not get a HVVirtualSwitch for the yHVSystemServiceSetting I3D");
        }

        /// <summary>
        /// Saves one HVVirtualSwitch DTO and returns the Result via FromBLResult.
        /// </summary>
        public async Task<Response<AssetManagementHVVirtualSwitchDTO>> SaveAssetManagementHVVirtualSwitch(
            Request<AssetManagementHVVirtualSwitchDTO> request)
        {
            Result<AssetManagementHVVirtualSwitchDTO> result =
                await Session.GetBL<AssetManagementHVVirtualSwitchWebServiceBL>()
                    .SaveAssetManagementHVVirtualSwitch(request.Data);
            return Response<AssetManagementHVVirtualSwitchDTO>.FromBLResult(result);
        }

        #endregion

        #region AssetManagementHVSwitchPort

        /// <summary>
        /// Unfiltered list of HVSwitchPort DTOs.
        /// </summary>
        public async Task<Response<AssetManagementHVSwitchPortDTO>> GetAllAssetManagementHVSwitchPorts(Request request)
        {
            IList<AssetManagementHVSwitchPortDTO> result =
                await Session.GetBL<AssetManagementHVSwitchPortWebServiceBL>()
                    .GetAllAssetManagementHVSwitchPorts();
            return Response<AssetManagementHVSwitchPortDTO>.Determine(result, "Could not get a HVSwitchPort");
        }

        /// <summary>
        /// Filters switch ports by an HVVirtualSwitch I3D. The ports returned here supply the keys
        /// for the HVPortDetail lookup, which completes the chain from switch to port to port
        /// detail.
        /// </summary>
        public async Task<Response<AssetManagementHVSwitchPortDTO>> GetAllAssetManagementHVSwitchPortByHVVirtualSwitch(
                Request<int> request)
        {
            IList<AssetManagementHVSwitchPortDTO> result =
                await Session.GetBL<AssetManagementHVSwitchPortWebServiceBL>()
                    .GetAllAssetManagementHVSwitchPortByHVVirtualSwitch(request.Data);
            return Response<AssetManagementHVSwitchPortDTO>.Determine(result,
                "Could not get a HVSwitchPort for the HVVirtualSwitch I3D");
        }

        /// <summary>
        /// Saves one HVSwitchPort DTO and returns the Result via FromBLResult.
        /// </summary>
        public async Task<Response<AssetManagementHVSwitchPortDTO>> SaveAssetManagementHVSwitchPort(
            Request<AssetManagementHVSwitchPortDTO> request)
        {
            Result<AssetManagementHVSwitchPortDTO> result =
                await Session.GetBL<AssetManagementHVSwitchPortWebServiceBL>()
                    .SaveAssetManagementHVSwitchPort(request.Data);
            return Response<AssetManagementHVSwitchPortDTO>.FromBLResult(result);
        }

        #endregion

        #region AssetManagementHVPortDetail

        /// <summary>
        /// Unfiltered list of HVPortDetail DTOs.
        /// </summary>
        public async Task<Response<AssetManagementHVPortDetailDTO>> GetAllAssetManagementHVPortDetails(Request request)
        {
            IList<AssetManagementHVPortDetailDTO> result =
                await Session.GetBL<AssetManagementHVPortDetailWebServiceBL>()
                    .GetAllAssetManagementHVPortDetails();
            return Response<AssetManagementHVPortDetailDTO>.Determine(result, "Could not get a HVPortDetail");
        }

        /// <summary>
        /// Filters port details by an HVSwitchPort I3D in request.Data.
        /// </summary>
        public async Task<Response<AssetManagementHVPortDetailDTO>> GetAllAssetManagementHVPortDetailByHVSwitchPort(
                Request<int> request)
        {
            IList<AssetManagementHVPortDetailDTO> result =
                await Session.GetBL<AssetManagementHVPortDetailWebServiceBL>()
                    .GetAllAssetManagementHVPortDetailByHVSwitchPort(request.Data);
            return Response<AssetManagementHVPortDetailDTO>.Determine(result,
                "Could not get a HVPortDetail for the HVSwitchPort I3D");
        }

        /// <summary>
        /// Saves one HVPortDetail DTO and returns the Result via FromBLResult.
        /// </summary>
        public async Task<Response<AssetManagementHVPortDetailDTO>> SaveAssetManagementHVPortDetail(
            Request<AssetManagementHVPortDetailDTO> request)
        {
            Result<AssetManagementHVPortDetailDTO> result =
                await Session.GetBL<AssetManagementHVPortDetailWebServiceBL>()
                    .SaveAssetManagementHVPortDetail(request.Data);
            return Response<AssetManagementHVPortDetailDTO>.FromBLResult(result);
        }

        #endregion

        #region Helper

        /// <summary>
        /// Unlike the other reads, the request body here is a composite DTO. Its Filter, PageFilter
        /// and IsPaging values are unpacked and passed separately, and the business logic returns a
        /// Result wrapping a PagingList. A null request.Data would throw when Filter is read,
        /// before any business call is made.
        /// </summary>
        public async Task<Response<PagingList<AssetManagementVirtualLunsDTO>>> GetAssetManagementVirtualLunsDetailsByFilter(Request<TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper.AssetManagementVirtualLunsRequestDTO> request)
        {
            // ConfigureAwait(continueOnCapturedContext: true) behaves the same as a plain await:
            // the continuation resumes on the captured synchronization context if there is one.
            Result<PagingList<AssetManagementVirtualLunsDTO>> result = await Session.GetBL<AssetManagementVirtualLunsWebServiceBL>().GetAssetManagementVirtualLunsDetailsByFilter(request.Data.Filter, request.Data.PageFilter, request.Data.IsPaging).ConfigureAwait(continueOnCapturedContext: true);
            // A null Result is turned into a failure Response here rather than being handed to
            // FromBLResult. A non-null Result passes through unchanged, whether or not it reports
            // success.
            if (result != null)
            {
                return Response<PagingList<AssetManagementVirtualLunsDTO>>.FromBLResult(result);
            }

            // AsFailure builds the failure directly with a fixed German message saying that no
            // answer was found. This is the only branch in the file that creates a failure without
            // going through Determine or FromBLResult.
            return Response<PagingList<AssetManagementVirtualLunsDTO>>.AsFailure("Es gab keine Antwort gefunden");
        }
        #endregion

        #region AssetManagementMobilePhone

        /// <summary>
        /// Mobile phones sit in the same service class but offer only list reads here, with no save
        /// method. The result goes through Determine like the other reads.
        /// </summary>
        public async Task<Response<AssetManagementMobilePhoneDTO>> GetAllAssetManagementMobilePhones(Request request)
        {
            IList<AssetManagementMobilePhoneDTO> result =
                await Session.GetBL<AssetManagementMobilePhoneWebServiceBL>()
                    .GetAllAssetManagementMobilePhones();
            return Response<AssetManagementMobilePhoneDTO>.Determine(result, "Could not get a MobilePhone");
        }

        /// <summary>
        /// request.Data is the Model I3D used to filter mobile phones. As with the other keyed
        /// reads, request must not be null.
        /// </summary>
        public async Task<Response<AssetManagementMobilePhoneDTO>> GetAllAssetManagementMobilePhoneByModel(
                Request<int> request)
        {
            IList<AssetManagementMobilePhoneDTO> result =
                await Session.GetBL<AssetManagementMobilePhoneWebServiceBL>()
                    .GetAllAssetManagementMobilePhoneByModel(request.Data);
            return Response<AssetManagementMobilePhoneDTO>.Determine(result, "Could not get a MobilePhone for the Model I3D");
        }

        #endregion
    }
}
