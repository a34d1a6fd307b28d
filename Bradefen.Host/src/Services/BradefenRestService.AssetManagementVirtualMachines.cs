/*
 * Exposes asset-management data for IIS websites and virtual machines as REST service operations.
 * Each operation gets a business-logic object from Session, awaits one call on it and wraps what
 * comes back in a Response. Reads pass the business result to Response.Determine together with a
 * text specific to that endpoint. Saves and deletes take a Result and convert it with FromBLResult
 * or FromResult. Keyed reads take a parent's integer key in Request<int>.Data, which forms a chain
 * from customer to VM host, VM machine, snapshot or hardware, and then hardware device.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        /// <summary>
        /// Session.GetBL is called inside every operation instead of being read from a field, so
        /// nothing in this partial class keeps a business-logic reference between requests. There
        /// is no try/catch here, so an exception from the business call faults the returned task
        /// and is not turned into a Response.
        /// </summary>
        public async Task<Response<AssetManagementIISWebsiteScriptMapDTO>> GetAllAssetManagementIISWebsiteScriptMaps(Request request)
        {
            return Response<AssetManagementIISWebsiteScriptMapDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementIISWebsiteScriptMapWebServiceBL>().GetAllAssetManagementIISWebsiteScriptMaps(), "Could not get a IIS Website script map");
        }

        /// <summary>
        /// request.Data is the IIS website's I3D key and is passed on without any check. A zero or
        /// negative key reaches the business layer as it is, and whatever comes back for it is what
        /// Determine receives.
        /// </summary>
        public async Task<Response<AssetManagementIISWebsiteScriptMapDTO>> GetAllAssetManagementIISWebsiteScriptMapByIISWebsite(Request<int> request)
        {
            return Response<AssetManagementIISWebsiteScriptMapDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementIISWebsiteScriptMapWebServiceBL>().GetAllAssetManagementIISWebsiteScriptMapByIISWebsiteI3D(request.Data), "Could not get a IIS Website script map for the IIS website I3D");
        }

        /// <summary>
        /// MIME types follow the same read pattern as the script maps above but are backed by their
        /// own business-logic class. The string argument is the text handed to Determine for this
        /// endpoint only.
        /// </summary>
        public async Task<Response<AssetManagementIISWebsiteMIMETypeDTO>> GetAllAssetManagementIISWebsiteMIMETypes(Request request)
        {
            return Response<AssetManagementIISWebsiteMIMETypeDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementIISWebsiteMIMETypeWebServiceBL>().GetAllAssetManagementIISWebsiteMIMETypes(), "Could not get a IIS Website MIME Type");
        }

        /// <summary>
        /// The business method here spells the key as IISWebSiteI3D with a capital S, unlike its
        /// script map, binding and error counterparts. Searching for that exact spelling is needed
        /// when following the call into the business layer.
        /// </summary>
        public async Task<Response<AssetManagementIISWebsiteMIMETypeDTO>> GetAllAssetManagementIISWebsiteMIMETypeByIISWebsite(Request<int> request)
        {
            return Response<AssetManagementIISWebsiteMIMETypeDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementIISWebsiteMIMETypeWebServiceBL>().GetAllAssetManagementIISWebsiteMIMETypeByIISWebSiteI3D(request.Data), "Could not get a IIS Website MIME Type for the IIS Website I3D");
        }

        public async Task<Response<AssetManagementIISWebsiteServerBindingDTO>> GetAllAssetManagementIISWebsiteServerBindings(Request request)
        {
            return Response<AssetManagementIISWebsiteServerBindingDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementIISWebsiteServerBindingWebServiceBL>().GetAllAssetManagementIISWebsiteServerBindings(), "Could not get a IIS Website server binding");
        }

        /// <summary>
        /// Server bindings, like the other IIS website children, are fetched either as a whole
        /// through the argument-less method above or filtered by the website key in request.Data.
        /// </summary>
        public async Task<Response<AssetManagementIISWebsiteServerBindingDTO>> GetAllAssetManagementIISWebsiteServerBindingByIISWebsite(Request<int> request)
        {
            return Response<AssetManagementIISWebsiteServerBindingDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementIISWebsiteServerBindingWebServiceBL>().GetAllAssetManagementIISWebsiteServerBindingByIISWebsiteI3D(request.Data), "Could not get a IIS Website server binding for the IIS website I3D");
        }

        public async Task<Response<AssetManagementIISWebsiteErrorDTO>> GetAllAssetManagementIISWebsiteErrors(Request request)
        {
            return Response<AssetManagementIISWebsiteErrorDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementIISWebsiteErrorWebServiceBL>().GetAllAssetManagementIISWebsiteErrors(), "Could not get a IIS Website error");
        }

        /// <summary>
        /// The error list for one website uses the same website key as the script map, MIME type
        /// and binding reads. One website I3D therefore serves all four of these filtered
        /// operations.
        /// </summary>
        public async Task<Response<AssetManagementIISWebsiteErrorDTO>> GetAllAssetManagementIISWebsiteErrorByIISWebsite(Request<int> request)
        {
            return Response<AssetManagementIISWebsiteErrorDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementIISWebsiteErrorWebServiceBL>().GetAllAssetManagementIISWebsiteErrorByIISWebsiteI3D(request.Data), "Could not get a IIS Website error for the IIS website I3D");
        }

        /// <summary>
        /// VM host reads start the virtualisation chain. This operation calls the argument-less
        /// list method on the host business class.
        /// </summary>
        public async Task<Response<AssetManagementVMHostDTO>> GetAllAssetManagementVMHosts(Request request)
        {
            return Response<AssetManagementVMHostDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMHostWebServiceBL>().GetAllAssetManagementVMHosts(), "Could not get a VMHost");
        }

        /// <summary>
        /// request.Data here is a customer key, not a website key. The same Request&lt;int&gt;
        /// shape carries a different kind of key in each keyed read, so a caller must send the key
        /// that the method name states.
        /// </summary>
        public async Task<Response<AssetManagementVMHostDTO>> GetAllAssetManagementVMHostByCustomer(Request<int> request)
        {
            return Response<AssetManagementVMHostDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMHostWebServiceBL>().GetAllAssetManagementVMHostByCustomer(request.Data), "Could not get a VMHost for the Customer I3D");
        }

        public async Task<Response<AssetManagementVMHostDTO>> SaveAssetManagementVMHost(Request<AssetManagementVMHostDTO> request)
        {
            // The outcome is held as Result<AssetManagementVMHostDTO> so that the DTO returned by
            // the business layer can travel back to the caller. FromBLResult is the converter for
            // this typed form.
            Result<AssetManagementVMHostDTO> result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMHostWebServiceBL>().SaveAssetManagementVMHost(request.Data);
            return Response<AssetManagementVMHostDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Deleting by key sends back no DTO. The untyped Result therefore goes through
        /// Response.FromResult instead of FromBLResult.
        /// </summary>
        public async Task<Response> DeleteAssetManagementVMHostById(Request<int> request)
        {
            Result result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMHostWebServiceBL>().DeleteAssetManagementVMHostById(request.Data);
            return Response.FromResult(result);
        }

        public async Task<Response<AssetManagementVMMachineDTO>> GetAllAssetManagementVMMachines(Request request)
        {
            return Response<AssetManagementVMMachineDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMMachineWebServiceBL>().GetAllAssetManagementVMMachines(), "Could not get a VMMachine");
        }

        /// <summary>
        /// The key is a VM host I3D, the link after the customer. Machines are filtered by their
        /// host, not by customer.
        /// </summary>
        public async Task<Response<AssetManagementVMMachineDTO>> GetAllAssetManagementVMMachineByVMHost(Request<int> request)
        {
            return Response<AssetManagementVMMachineDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMMachineWebServiceBL>().GetAllAssetManagementVMMachineByVMHost(request.Data), "Could not get a VMMachine for the VMHost I3D");
        }

        public async Task<Response<AssetManagementVMMachineDTO>> SaveAssetManagementVMMachine(Request<AssetManagementVMMachineDTO> request)
        {
            // This follows the same typed save path as VM hosts. The DTO in request.Data goes to
            // the machine business class, and its Result is converted with FromBLResult.
            Result<AssetManagementVMMachineDTO> result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMMachineWebServiceBL>().SaveAssetManagementVMMachine(request.Data);
            return Response<AssetManagementVMMachineDTO>.FromBLResult(result);
        }

        /// <summary>
        /// This operation takes a composite request object from the
        /// TaldaLia.Bradefen.WebServices.RestRequests namespace instead of a bare key, because the
        /// business call needs two values at once.
        /// </summary>
        public async Task<Response> DeleteVMMachinesWhereIdentifierNotInPassedList(Request<TaldaLia.Bradefen.WebServices.RestRequests.DeleteVMMachinesWhereIdentifierNotInPassedListRequest> request)
        {
            // request.Data is read twice before the business call. A request without Data
            // therefore throws NullReferenceException here instead of returning a failed Response.
            // The host key and the identifier list are passed as two separate arguments, for
            // example VmHostI3D 7 with list [A, B] becomes (7, [A, B]), and the business layer
            // decides which machines are removed.
            Result result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMMachineWebServiceBL>().DeleteVMMachinesWhereIdentifierNotInPassedList(request.Data.VmHostI3D, request.Data.VmMachineIdentifierList);
            return Response.FromResult(result);
        }

        public async Task<Response<AssetManagementVMSnapshotDTO>> GetAllAssetManagementVMSnapshots(Request request)
        {
            return Response<AssetManagementVMSnapshotDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMSnapshotWebServiceBL>().GetAllAssetManagementVMSnapshots(), "Could not get a VMSnapshot");
        }

        /// <summary>
        /// request.Data is a VM machine key. Snapshots and hardware both sit directly under a
        /// machine, so the same machine I3D works for this read and for the hardware read.
        /// </summary>
        public async Task<Response<AssetManagementVMSnapshotDTO>> GetAllAssetManagementVMSnapshotByVMMachine(Request<int> request)
        {
            return Response<AssetManagementVMSnapshotDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMSnapshotWebServiceBL>().GetAllAssetManagementVMSnapshotByVMMachine(request.Data), "Could not get a VMSnapshot for the VMMachine I3D");
        }

        public async Task<Response<AssetManagementVMSnapshotDTO>> SaveAssetManagementVMSnapshot(Request<AssetManagementVMSnapshotDTO> request)
        {
            // The snapshot save uses the typed Result and FromBLResult, so the stored snapshot DTO
            // is what goes back to the caller.
            Result<AssetManagementVMSnapshotDTO> result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMSnapshotWebServiceBL>().SaveAssetManagementVMSnapshot(request.Data);
            return Response<AssetManagementVMSnapshotDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementVMHardwareDTO>> GetAllAssetManagementVMHardwares(Request request)
        {
            return Response<AssetManagementVMHardwareDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMHardwareWebServiceBL>().GetAllAssetManagementVMHardwares(), "Could not get a VMHardware");
        }

        /// <summary>
        /// Hardware is filtered by the VM machine key, one level below the host. Its own I3D is
        /// then the key for the device read further down.
        /// </summary>
        public async Task<Response<AssetManagementVMHardwareDTO>> GetAllAssetManagementVMHardwareByVMMachine(Request<int> request)
        {
            return Response<AssetManagementVMHardwareDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMHardwareWebServiceBL>().GetAllAssetManagementVMHardwareByVMMachine(request.Data), "Could not get a VMHardware for the VMMachine I3D");
        }

        public async Task<Response<AssetManagementVMHardwareDTO>> SaveAssetManagementVMHardware(Request<AssetManagementVMHardwareDTO> request)
        {
            // The hardware save follows the typed save path. The DTO comes from request.Data and
            // returns through FromBLResult.
            Result<AssetManagementVMHardwareDTO> result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMHardwareWebServiceBL>().SaveAssetManagementVMHardware(request.Data);
            return Response<AssetManagementVMHardwareDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementVMHardwareDeviceDTO>> GetAllAssetManagementVMHardwareDevices(Request request)
        {
            return Response<AssetManagementVMHardwareDeviceDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMHardwareDeviceWebServiceBL>().GetAllAssetManagementVMHardwareDevices(), "Could not get a VMHardwareDevice");
        }

        /// <summary>
        /// Devices are the deepest level of the chain and are keyed by a VM hardware I3D. Reaching
        /// them from a customer takes four keyed reads: hosts, machines, hardware and devices.
        /// </summary>
        public async Task<Response<AssetManagementVMHardwareDeviceDTO>> GetAllAssetManagementVMHardwareDeviceByVMHardware(Request<int> request)
        {
            return Response<AssetManagementVMHardwareDeviceDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMHardwareDeviceWebServiceBL>().GetAllAssetManagementVMHardwareDeviceByVMHardware(request.Data), "Could not get a VMHardwareDevice for the VMHardware I3D");
        }

        public async Task<Response<AssetManagementVMHardwareDeviceDTO>> SaveAssetManagementVMHardwareDevice(Request<AssetManagementVMHardwareDeviceDTO> request)
        {
            // The device save follows the same typed Result and FromBLResult path as the other
            // saves in this file.
            Result<AssetManagementVMHardwareDeviceDTO> result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementVMHardwareDeviceWebServiceBL>().SaveAssetManagementVMHardwareDevice(request.Data);
            return Response<AssetManagementVMHardwareDeviceDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementHVSystemServiceDTO>> GetAllAssetManagementHVSystemServices(Request request)
        {
            return Response<AssetManagementHVSystemServiceDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementHVSystemServiceWebServiceBL>().GetAllAssetManagementHVSystemServices(), "Could not get a HVSystemService");
        }

        /// <summary>
        /// HV system services are keyed by customer, the same as VM hosts. They therefore sit
        /// beside the host chain, not under it.
        /// </summary>
        public async Task<Response<AssetManagementHVSystemServiceDTO>> GetAllAssetManagementHVSystemServiceByCustomer(Request<int> request)
        {
            return Response<AssetManagementHVSystemServiceDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementHVSystemServiceWebServiceBL>().GetAllAssetManagementHVSystemServiceByCustomer(request.Data), "Could not get a HVSystemService for the HVSystemServiceByCustomer I3D");
        }

        /// <summary>
        /// This documentation-overview read also takes a customer key and returns the same DTO type
        /// as the plain customer read. It differs only in which business method it calls, so any
        /// difference in the data comes from that method.
        /// </summary>
        public async Task<Response<AssetManagementHVSystemServiceDTO>> GetAllAssetManagementHVSystemServiceDocumentationOverviewByCustomer(Request<int> request)
        {
            return Response<AssetManagementHVSystemServiceDTO>.Determine(await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementHVSystemServiceWebServiceBL>().GetAllAssetManagementHVSystemServiceDocumentationOverviewByCustomer(request.Data), "Could not get a HVSystemService for the HVSystemServiceByCustomer I3D");
        }

        public async Task<Response<AssetManagementHVSystemServiceDTO>> SaveAssetManagementHVSystemService(Request<AssetManagementHVSystemServiceDTO> request)
        {
            // The HV system service save returns the typed Result through FromBLResult, like the
            // VM saves above.
            Result<AssetManagementHVSystemServiceDTO> result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementHVSystemServiceWebServiceBL>().SaveAssetManagementHVSystemService(request.Data);
            return Response<AssetManagementHVSystemServiceDTO>.FromBLResult(result);
        }

        public async Task<Response> DeleteAssetManagementHVSystemServiceById(Request<int> request)
        {
            // Deleting by key returns an untyped Result. Response.FromResult turns it into the
            // DTO-less Response, in the same way as the VM host delete.
            Result result = await Session.GetBL<Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementHVSystemServiceWebServiceBL>().DeleteAssetManagementHVSystemServiceById(request.Data);
            return Response.FromResult(result);
        }
    }
}
