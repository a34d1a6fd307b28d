/*
 * Exposes firewall status records to the web-service layer. Each method creates a fresh
 * AssetManagementFirewallStatusBL on this instance's session and delegates the query, save or
 * delete to it. Filters go through unchanged. Lists and Result-wrapped lists are mapped between
 * DTOs and entities in each direction.
 */
using Bradefen.DAO;
using Bradefen.BusinessLogic.Monitoring.Firewall;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Firewall;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Firewall;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.Firewall;

public class AssetManagementFirewallStatusWebServiceBL : BaseBL
{
	public AssetManagementFirewallStatusWebServiceBL(DAOSession session)
		: base(session)
	{
	}

	public async Task<Result<List<AssetManagementFirewallStatusDTO>>> GetAssetManagementFirewallStatus(AssetManagementFirewallStatusFilter filter)
	{
		// The Result wrapper is mapped as a whole, so whatever it carries besides the list reaches
		// the caller through the mapping.
		Result<List<Bradefen.Data.Entities.Monitoring.Firewall.AssetManagementFirewallStatus>> source = await new AssetManagementFirewallStatusBL(base.Session).GetAssetManagementFirewallStatus(filter);
		return ObjectMapper.Map<Result<List<Bradefen.Data.Entities.Monitoring.Firewall.AssetManagementFirewallStatus>>, Result<List<AssetManagementFirewallStatusDTO>>>(source);
	}

	public async Task<Result<List<AssetManagementFirewallStatusDTO>>> SaveOrUpdateAssetManagementFirewallStatus(List<AssetManagementFirewallStatusDTO> list)
	{
		// DTOs are mapped straight to new entities, with no lookup of stored records as in other
		// save paths.
		List<Bradefen.Data.Entities.Monitoring.Firewall.AssetManagementFirewallStatus> entities = ObjectMapper.Map<List<AssetManagementFirewallStatusDTO>, List<Bradefen.Data.Entities.Monitoring.Firewall.AssetManagementFirewallStatus>>(list);
		Result<List<Bradefen.Data.Entities.Monitoring.Firewall.AssetManagementFirewallStatus>> source = await new AssetManagementFirewallStatusBL(base.Session).SaveOrUpdateAssetManagementFirewallStatus(entities);
		return ObjectMapper.Map<Result<List<Bradefen.Data.Entities.Monitoring.Firewall.AssetManagementFirewallStatus>>, Result<List<AssetManagementFirewallStatusDTO>>>(source);
	}

	public async Task<Result<List<int>>> DeleteAssetManagementFirewallStatus(AssetManagementFirewallStatusFilter filter)
	{
		// The Result of deleted ids needs no mapping and is returned as the business layer
		// produced it.
		return await new AssetManagementFirewallStatusBL(base.Session).DeleteAssetManagementFirewallStatus(filter);
	}
}
