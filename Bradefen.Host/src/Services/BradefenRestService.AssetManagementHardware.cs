/*
 * Exposes hardware asset-management operations (memory, motherboard, network adapters, monitors,
 * operating systems and OS features, patches, physical drives, ports and printers) as methods on
 * the partial REST service class. Every method follows the same path: it resolves the matching
 * business-logic object from Session with GetBL<T>, awaits a single call that is passed
 * request.Data (or no argument for the list calls), and wraps the outcome in a Response. The
 * wrapping is done by Determine with a message text, by FromBLResult, or by the non-generic
 * Response.FromResult. The methods share no fields apart from Session and can be called in any
 * order.
 */
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.Misc;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.Host.Services;

public partial class BradefenRestService : IBradefenRestService, IDisposable
{
    /// <summary>
    /// Uses request.Data as an id and calls the memory BL's by-id lookup. Determine receives the BL
    /// result together with the not-found text. The BL object is resolved again through Session on
    /// each call, and no reference to it is kept here.
    /// </summary>
    public async Task<Response<AssetManagementMemoryDTO>> GetAllAssetManagementMemory(Request<int> request)
    {
        var blRes = await Session.GetBL<AssetManagementMemoryWebServiceBL>().GetAssetManagementMemoryById(request.Data);
        return Response<AssetManagementMemoryDTO>.Determine(blRes, "No AssetManagementMemory found");
    }
    
    /// <summary>
    /// The request carries no data and is never read, so the whole memory list comes from
    /// GetAllAssetManagementMemoryList with no filtering at this layer.
    /// </summary>
    public async Task<Response<AssetManagementMemoryDTO>> GetAllAssetManagementMemoryList(Request request)
    {
        var blRes = await Session.GetBL<AssetManagementMemoryWebServiceBL>().GetAllAssetManagementMemoryList();
        return Response<AssetManagementMemoryDTO>.Determine(blRes, "No AssetManagementMemory found");
    }
    /// <summary>
    /// Passes the DTO to UpdateMemory and builds the int response with FromBLResult, which, unlike
    /// the lookups, is given no message text.
    /// </summary>
    public async Task<Response<int>> SaveAssetManagementMemory(Request<AssetManagementMemoryDTO> request)
    {
        var blRes = await Session.GetBL<AssetManagementMemoryWebServiceBL>().UpdateMemory(request.Data);
        return Response<int>.FromBLResult(blRes);
    }
        
    /// <summary>
    /// Same by-id pattern as the memory lookup, but against the motherboard BL; request.Data is the
    /// id.
    /// </summary>
    public async Task<Response<AssetManagementMotherboardDTO>> GetAllAssetManagementMotherboard(Request<int> request)
    {
        var blRes = await Session.GetBL<AssetManagementMotherboardWebServiceBL>().GetAssetManagementMotherboardById(request.Data);
        return Response<AssetManagementMotherboardDTO>.Determine(blRes, "No AssetManagementMotherboard found");
    }
    
    /// <summary>
    /// Parameterless request; every motherboard record the BL returns is wrapped with the not-found
    /// text.
    /// </summary>
    public async Task<Response<AssetManagementMotherboardDTO>> GetAllAssetManagementMotherboardList(Request request)
    {
        var blRes = await Session.GetBL<AssetManagementMotherboardWebServiceBL>().GetAllAssetManagementMotherboardList();
        return Response<AssetManagementMotherboardDTO>.Determine(blRes, "No AssetManagementMotherboard found");
    }
    /// <summary>
    /// Motherboard save goes through UpdateMotherboard; the int result is wrapped by FromBLResult.
    /// </summary>
    public async Task<Response<int>> SaveAssetManagementMotherboard(Request<AssetManagementMotherboardDTO> request)
    {
        var blRes = await Session.GetBL<AssetManagementMotherboardWebServiceBL>().UpdateMotherboard(request.Data);
        return Response<int>.FromBLResult(blRes);
    }
        
    /// <summary>
    /// Accepts a whole list of configurations in one request and hands it to the BL in a single
    /// call. The response is typed to the single configuration DTO, and Determine gets a failure
    /// text rather than a not-found text.
    /// </summary>
    public async Task<Response<AssetManagementNetworkAdapterConfigurationDTO>> SaveOrUpdateAssetManagementNetworkAdapterConfiguration(
        Request<List<AssetManagementNetworkAdapterConfigurationDTO>> request)
    {
        var blRes = await Session.GetBL<AssetManagementNetworkAdapterWebServiceBL>().SaveOrUpdateAssetManagementNetworkAdapterConfiguration(request.Data);
        return Response<AssetManagementNetworkAdapterConfigurationDTO>.Determine(blRes, "Could not save networkadapter configurations");
    }
    /// <summary>
    /// The filter in request.Data decides which configurations the BL deletes. The int result is
    /// passed through Determine with a delete-failure message.
    /// </summary>
    public async Task<Response<int>> DeleteAssetManagementNetworkAdapterConfiguration(Request<AssetManagementNetworkAdapterConfigurationFilter> request)
    {
        var blRes = await Session.GetBL<AssetManagementNetworkAdapterWebServiceBL>().DeleteAssetManagementNetworkAdapterConfiguration(
            request.Data);
        return Response<int>.Determine(blRes, "Could not delete networkadapter configurations");
    }
    
    /// <summary>
    /// request.Data is an adapter id for the by-id lookup on the network adapter BL.
    /// </summary>
    public async Task<Response<AssetManagementNetworkAdapterDTO>> GetAllAssetManagementNetworkAdapter(Request<int> request)
    {
        var blRes = await Session.GetBL<AssetManagementNetworkAdapterWebServiceBL>().GetAssetManagementNetworkAdapterById(request.Data);
        return Response<AssetManagementNetworkAdapterDTO>.Determine(blRes, "No AssetManagementNetworkAdapter found");
    }
    
    /// <summary>
    /// Here request.Data is a customer id, not an adapter id, so the BL selects adapters by
    /// customer.
    /// </summary>
    public async Task<Response<AssetManagementNetworkAdapterDTO>> GetAssetManagementNetworkAdapterByCustomerId(Request<int> request)
    {
        var blRes = await Session.GetBL<AssetManagementNetworkAdapterWebServiceBL>().GetAssetManagementNetworkAdapterByCustomerId(request.Data);
        return Response<AssetManagementNetworkAdapterDTO>.Determine(blRes, "No AssetManagementNetworkAdapter found");
    }
    
    /// <summary>
    /// No payload is read; the full adapter list comes from the BL.
    /// </summary>
    public async Task<Response<AssetManagementNetworkAdapterDTO>> GetAllAssetManagementNetworkAdapterList(Request request)
    {
        var blRes = await Session.GetBL<AssetManagementNetworkAdapterWebServiceBL>().GetAllAssetManagementNetworkAdapterList();
        return Response<AssetManagementNetworkAdapterDTO>.Determine(blRes, "No AssetManagementNetworkAdapter found");
    }
    /// <summary>
    /// Adapter save calls UpdateNetworkAdapter and returns the int result through FromBLResult.
    /// </summary>
    public async Task<Response<int>> SaveAssetManagementNetworkAdapter(Request<AssetManagementNetworkAdapterDTO> request)
    {
        var blRes = await Session.GetBL<AssetManagementNetworkAdapterWebServiceBL>().UpdateNetworkAdapter(request.Data);
        return Response<int>.FromBLResult(blRes);
    }
        
    /// <summary>
    /// The filter object goes straight to the monitor BL, which returns a response DTO type rather
    /// than plain monitor DTOs. Determine is given "Data fetched." as its message here.
    /// </summary>
    public async Task<Response<AssetManagementMonitorResponseDTO>> GetAssetManagementMonitorByFilter(Request<AssetManagementMonitorFilter> request)
    {
        var blRes = await Session.GetBL<AssetManagementMonitorWebServiceBL>().GetAssetManagementMonitorByFilter(request.Data);
        return Response<AssetManagementMonitorResponseDTO>.Determine(blRes, "Data fetched.");
    }
    
    /// <summary>
    /// Unlike the other single saves, which return Response&lt;int&gt;, this returns
    /// Response&lt;AssetManagementMonitorDTO&gt; built by FromBLResult.
    /// </summary>
    public async Task<Response<AssetManagementMonitorDTO>> SaveAssetManagementMonitor(Request<AssetManagementMonitorDTO> request)
    {
        var blRes = await Session.GetBL<AssetManagementMonitorWebServiceBL>().SaveAssetManagementMonitor(request.Data);
        return Response<AssetManagementMonitorDTO>.FromBLResult(blRes);
    }
    /// <summary>
    /// Deletion by filter returns the non-generic Response through Response.FromResult, so callers
    /// get no data payload back.
    /// </summary>
    public async Task<Response> DeleteAssetManagementMonitorByFilter(Request<AssetManagementMonitorFilter> request)
    {
        var blRes = await Session.GetBL<AssetManagementMonitorWebServiceBL>().DeleteAssetManagementMonitorByFilter(request.Data);
        return Response.FromResult(blRes);
    }
        
    /// <summary>
    /// request.Data is the operating system record id for the by-id lookup.
    /// </summary>
    public async Task<Response<AssetManagementOSDTO>> GetAllAssetManagementOS(Request<int> request)
    {
        var blRes = await Session.GetBL<AssetManagementOSWebServiceBL>().GetAssetManagementOSById(request.Data);
        return Response<AssetManagementOSDTO>.Determine(blRes, "No AssetManagementOS found");
    }
    
    /// <summary>
    /// request.Data is read as a customer id, mirroring the network adapter customer lookup.
    /// </summary>
    public async Task<Response<AssetManagementOSDTO>> GetAssetManagementOSByCustomerId(Request<int> request)
    {
        var blRes = await Session.GetBL<AssetManagementOSWebServiceBL>().GetAssetManagementOSByCustomerId(request.Data);
        return Response<AssetManagementOSDTO>.Determine(blRes, "No AssetManagementOS found");
    }
    
    /// <summary>
    /// Unlike the other list calls, this wraps the result with FromBLResult, so no not-found text
    /// is passed in.
    /// </summary>
    public async Task<Response<AssetManagementOSDTO>> GetAllAssetManagementOSList(Request request)
    {
        var blRes = await Session.GetBL<AssetManagementOSWebServiceBL>().GetAllAssetManagementOSList();
        return Response<AssetManagementOSDTO>.FromBLResult(blRes);
    }
    /// <summary>
    /// OS save forwards the DTO to UpdateOS and returns the int result.
    /// </summary>
    public async Task<Response<int>> SaveAssetManagementOS(Request<AssetManagementOSDTO> request)
    {
        var blRes = await Session.GetBL<AssetManagementOSWebServiceBL>().UpdateOS(request.Data);
        return Response<int>.FromBLResult(blRes);
    }
        
    /// <summary>
    /// The filter is passed to the OS feature BL, and "Data fetched." is handed to Determine, as in
    /// the monitor filter query.
    /// </summary>
    public async Task<Response<AssetManagementOSFeatureResponseDTO>> GetAssetManagementOSFeatureByFilter(Request<AssetManagementOSFeatureFilter> request)
    {
        var blRes = await Session.GetBL<AssetManagementOSFeatureWebServiceBL>().GetAssetManagementOSFeatureByFilter(request.Data);
        return Response<AssetManagementOSFeatureResponseDTO>.Determine(blRes, "Data fetched.");
    }
    
    /// <summary>
    /// Saves one feature through UpdateOSFeature; the list overload below is the batch variant.
    /// </summary>
    public async Task<Response<int>> SaveAssetManagementOSFeature(Request<AssetManagementOSFeatureDTO> request)
    {
        var blRes = await Session.GetBL<AssetManagementOSFeatureWebServiceBL>().UpdateOSFeature(request.Data);
        return Response<int>.FromBLResult(blRes);
    }
    
    /// <summary>
    /// Sends the whole feature list to the BL in one call and wraps the result with Determine.
    /// </summary>
    public async Task<Response<AssetManagementOSFeatureDTO>> SaveAssetManagementOSFeatureList(Request<IList<AssetManagementOSFeatureDTO>> request)
    {
        var blRes = await Session.GetBL<AssetManagementOSFeatureWebServiceBL>().SaveAssetManagementOSFeatureList(request.Data);
        return Response<AssetManagementOSFeatureDTO>.Determine(blRes, "Save the list of OS Features.");
    }
    
    /// <summary>
    /// Deletes the single feature described by the DTO and returns only a non-generic Response.
    /// </summary>
    public async Task<Response> DeleteAssetManagementOSFeature(Request<AssetManagementOSFeatureDTO> request)
    {
        var blRes = await Session.GetBL<AssetManagementOSFeatureWebServiceBL>().DeleteOSFeature(request.Data);
        return Response.FromResult(blRes);
    }
    
    /// <summary>
    /// Removes every feature the filter matches in the BL; the result carries no payload.
    /// </summary>
    public async Task<Response> DeleteAssetManagementOSFeatureByFilter(Request<AssetManagementOSFeatureFilter> request)
    {
        var blRes = await Session.GetBL<AssetManagementOSFeatureWebServiceBL>().DeleteAssetManagementOSFeatureByFilter(request.Data);
        return Response.FromResult(blRes);
    }
    
    /// <summary>
    /// No payload is read; the distinct feature values come back as a string-typed response through
    /// FromBLResult.
    /// </summary>
    public async Task<Response<string>> GetAssetManagementOsFeatureListDistinct(Request request)
    {
        var blRes = await Session.GetBL<AssetManagementOSFeatureWebServiceBL>().GetAssetManagementOsFeatureListDistinct();
        return Response<string>.FromBLResult(blRes);
    }
        
    /// <summary>
    /// Patch deletion is filter-driven; the method and BL call names are used exactly as declared.
    /// </summary>
    public async Task<Response> DeletAssetManagementPatchesByFilter(Request<AssetManagementPatchFilter> request)
    {
        var blRes = await Session.GetBL<AssetManagementPatchWebServiceBL>().DeletAssetManagementPatchesByFilter(request.Data);
        return Response.FromResult(blRes);
    }
    
    /// <summary>
    /// The patch list is saved or updated in one BL call, and only a non-generic Response is
    /// returned.
    /// </summary>
    public async Task<Response> SaveOrUpdateAssetManagementPatchList(Request<List<AssetManagementPatchDTO>> request)
    {
        var blRes = await Session.GetBL<AssetManagementPatchWebServiceBL>().SaveOrUpdateAssetManagementPatches(request.Data);
        return Response.FromResult(blRes);
    }
        
    /// <summary>
    /// request.Data is a device id, so the BL returns the patches for that device rather than a
    /// single patch.
    /// </summary>
    public async Task<Response<AssetManagementPatchDTO>> GetAllAssetManagementPatch(Request<int> request)
    {
        var blRes = await Session.GetBL<AssetManagementPatchWebServiceBL>().GetAllAssetManagementPatchByDeviceId(request.Data);
        return Response<AssetManagementPatchDTO>.Determine(blRes, "No AssetManagementPatch found");
    }
    
    /// <summary>
    /// Parameterless; every patch from the BL is wrapped with the not-found text.
    /// </summary>
    public async Task<Response<AssetManagementPatchDTO>> GetAllAssetManagementPatchList(Request request)
    {
        var blRes = await Session.GetBL<AssetManagementPatchWebServiceBL>().GetAllAssetManagementPatchList();
        return Response<AssetManagementPatchDTO>.Determine(blRes, "No AssetManagementPatch found");
    }
    /// <summary>
    /// request.Data is the device id whose patches the BL deletes.
    /// </summary>
    public async Task<Response> DeleteAssetManagementPatchByDeviceById(Request<int> request)
    {
        var blRes = await Session.GetBL<AssetManagementPatchWebServiceBL>().DeleteAssetManagementPatchByDeviceById(request.Data);
        return Response.FromResult(blRes);
    }
        
    /// <summary>
    /// request.Data is the physical drive id for the by-id lookup.
    /// </summary>
    public async Task<Response<AssetManagementPhysicalDriveDTO>> GetAllAssetManagementPhysicalDrive(Request<int> request)
    {
        var blRes = await Session.GetBL<AssetManagementPhysicalDriveWebServiceBL>().GetAssetManagementPhysicalDriveById(request.Data);
        return Response<AssetManagementPhysicalDriveDTO>.Determine(blRes, "No AssetManagementPhysicalDrive found");
    }
    
    /// <summary>
    /// The request is not read; the full drive list is wrapped with the not-found text.
    /// </summary>
    public async Task<Response<AssetManagementPhysicalDriveDTO>> GetAllAssetManagementPhysicalDriveList(Request request)
    {
        var blRes = await Session.GetBL<AssetManagementPhysicalDriveWebServiceBL>().GetAllAssetManagementPhysicalDriveList();
        return Response<AssetManagementPhysicalDriveDTO>.Determine(blRes, "No AssetManagementPhysicalDrive found");
    }
    /// <summary>
    /// Drive save forwards to UpdatePhysicalDrive and returns the int result.
    /// </summary>
    public async Task<Response<int>> SaveAssetManagementPhysicalDrive(Request<AssetManagementPhysicalDriveDTO> request)
    {
        var blRes = await Session.GetBL<AssetManagementPhysicalDriveWebServiceBL>().UpdatePhysicalDrive(request.Data);
        return Response<int>.FromBLResult(blRes);
    }
        
    /// <summary>
    /// request.Data is the port id for the by-id lookup.
    /// </summary>
    public async Task<Response<AssetManagementPortDTO>> GetAllAssetManagementPort(Request<int> request)
    {
        var blRes = await Session.GetBL<AssetManagementPortWebServiceBL>().GetAssetManagementPortById(request.Data);
        return Response<AssetManagementPortDTO>.Determine(blRes, "No AssetManagementPort found");
    }
    
    /// <summary>
    /// Returns the full port list from the BL with the not-found text.
    /// </summary>
    public async Task<Response<AssetManagementPortDTO>> GetAllAssetManagementPortList(Request request)
    {
        var blRes = await Session.GetBL<AssetManagementPortWebServiceBL>().GetAllAssetManagementPortList();
        return Response<AssetManagementPortDTO>.Determine(blRes, "No AssetManagementPort found");
    }
    
    /// <summary>
    /// Ports are saved as a list in one BL call; the response holds no ids or records.
    /// </summary>
    public async Task<Response> SaveAssetManagementPortList(Request<List<AssetManagementPortDTO>> request)
    {
        var blRes = await Session.GetBL<AssetManagementPortWebServiceBL>().SaveOrUpdatePortList(request.Data);
        return Response.FromResult(blRes);
    }
        
    /// <summary>
    /// request.Data is the printer id; only the by-id printer lookup is exposed here.
    /// </summary>
    public async Task<Response<AssetManagementPrinterDTO>> GetAllAssetManagementPrinter(Request<int> request)
    {
        var blRes = await Session.GetBL<AssetManagementPrinterWebServiceBL>().GetAssetManagementPrinterById(request.Data);
        return Response<AssetManagementPrinterDTO>.Determine(blRes, "No AssetManagementPrinter found");
    }
}
