using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.RMMMonitoring.ConditionalAssignment;
using Bradefen.DAO;
using Bradefen.DAO.TemporaryEntities;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using CylaTia.API.Client;
using CylaTia.API.Client.Implementation.Administration;
using CylaTia.Shared.DTO.Administration.Customer;

namespace Bradefen.BusinessLogic.FentaLio;

/// <summary>
/// The customers at the Falcon API (FalconNest), reached through the CylaTia client at the address of setting
/// FalconWebServiceUrl with the access token of setting FalconWebServiceAccessToken.
/// </summary>
public class FentaLioBL : BaseBL
{
    public FentaLioBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Brings every customer to the Falcon API, known there by its I3D as ExternalIdentifier: a customer the API does not
    /// list yet is created, one whose name, number, phone, e-mail or website differs is changed. Without an address or
    /// access token nothing is done (a warning).
    /// </summary>
    public async Task<Result> SyncFalconCustomers()
    {
        var client = await GetFalconClient();
        if (client == null)
        {
            return Result.AsWarning("No Falcon web service URL or access token is configured.");
        }

        var customerService = new CustomerService(client);
        var falconCustomers = (await customerService.GetCustomers(CancellationToken.None) ?? [])
            .Where(c => !string.IsNullOrEmpty(c.ExternalIdentifier))
            .GroupBy(c => c.ExternalIdentifier).ToDictionary(g => g.Key, g => g.First());

        int created = 0, changed = 0;
        foreach (var customer in await Session.GetGenericDAO<Kunden>().GetList())
        {
            var externalIdentifier = customer.I3D.ToString();
            if (!falconCustomers.TryGetValue(externalIdentifier, out var falconCustomer))
            {
                await customerService.CreateCustomer(Fill(new CreateCustomerRequestDTO(), customer), CancellationToken.None);
                created++;
            }
            else if (falconCustomer.Name != customer.Name || falconCustomer.CustomerNumber != customer.KundenNummer?.ToString()
                     || falconCustomer.Phone != customer.Fon || falconCustomer.EMail != customer.KdEMail || falconCustomer.Website != customer.KdWWW)
            {
                await customerService.EditCustomer(Fill(new EditCustomerRequestDTO { Id = falconCustomer.Id }, customer), CancellationToken.None);
                changed++;
            }
        }

        return Result.AsSuccess($"Falcon customers: {created} created, {changed} changed");
    }

    /// <summary>
    /// The client of the Falcon API at the configured address with the configured access token; null without them.
    /// </summary>
    public async Task<FalconNestApiClient> GetFalconClient()
    {
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.FalconWebServiceUrl, ApplicationSettingID.FalconWebServiceAccessToken);
        var url = settings.GetString(ApplicationSettingID.FalconWebServiceUrl);
        var accessToken = settings.GetString(ApplicationSettingID.FalconWebServiceAccessToken);
        return string.IsNullOrWhiteSpace(url) || string.IsNullOrWhiteSpace(accessToken) ? null : new FalconNestApiClient(url, accessToken);
    }

    /// <summary>
    /// The Falcon API's id of the customer with the given I3D (its ExternalIdentifier, as SyncFalconCustomers stores it); null
    /// when the API does not list it.
    /// </summary>
    public static async Task<long?> GetFalconCustomerId(FalconNestApiClient client, int customerI3D)
    {
        var falconCustomers = await new CustomerService(client).GetCustomers(CancellationToken.None) ?? [];
        return falconCustomers.FirstOrDefault(c => c.ExternalIdentifier == customerI3D.ToString())?.Id;
    }

    /// <summary>
    /// A device needs the Falcon agent when an enabled conditional assignment of a Falcon rollout group matches it.
    /// </summary>
    public async Task<bool> IsFalconAgentRequiredForDevice(int deviceI3D)
    {
        var assignmentBL = new MonConditionalAssignmentBL(Session);
        var assignments = await assignmentBL.GetMonConditionalAssignments(new MonConditionalAssignmentFilter { ParentObjectType = MonConditionalAssignmentParentType.FalconRolloutGroup });
        foreach (var assignment in assignments)
        {
            if ((await assignmentBL.GetDevicesFromFilterGroups(assignment)).Contains(deviceI3D))
            {
                return true;
            }
        }
        return false;
    }

    private static T Fill<T>(T request, Kunden customer) where T : CreateCustomerRequestDTO
    {
        request.Name = customer.Name;
        request.CustomerNumber = customer.KundenNummer?.ToString();
        request.Phone = customer.Fon;
        request.EMail = customer.KdEMail;
        request.Website = customer.KdWWW;
        request.ExternalIdentifier = customer.I3D.ToString();
        return request;
    }
}
