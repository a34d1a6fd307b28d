/*
 * Copies remote-monitoring devices into the account web service as account devices, one account at
 * a time. It builds a device link prefix from the online base address setting, then walks active
 * accounts that have an external id. For each account it resolves a customer number through the
 * account's type links and loads that customer's sites and live devices. It fetches already known
 * remote records in batches of 1000 to reuse their ids, builds one DTO per device, and saves them
 * in batches of 1000. An exception inside the account loop stops all later accounts and comes back
 * as an error result.
 */
using NLog;
using Bradefen.BusinessLogic.RiverDivo;
using Bradefen.BusinessLogic.WebServices.Administration.Settings;
using Bradefen.DAO;
using Bradefen.Data.Entities.Accounts;
using Bradefen.DAO.Repositories.Accounts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;
using Bradefen.Core.Extensions;
using NHibernate;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.RMMMonitoring.CustomerSync;

public class SyncRiverSuiteDevicesToBradefenBL : BaseBL
{
    private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

    private readonly AccountTypeRepository _accountTypeRepository;
    private readonly AppSettingWebServiceBL _appSettings;
    private readonly BradefenConnectionBL _bradefenConnectionBl;

    /// <summary>
    /// The connection client and the settings service are built on the same session this class uses
    /// for its own queries.
    /// </summary>
    public SyncRiverSuiteDevicesToBradefenBL(DAOSession session) : base(session)
    {
        _bradefenConnectionBl = new BradefenConnectionBL(Session);
        _appSettings = new AppSettingWebServiceBL(Session);
        _accountTypeRepository = new AccountTypeRepository(Session.GetSession());
    }

    /// <summary>
    /// Exceptions from reading the setting or loading the accounts occur before the try block, so
    /// they reach the caller instead of becoming an error result.
    /// </summary>
    public async Task<Bradefen.Interfaces.BL.Result> SyncRiverSuiteDevicesToBradefen()
    {
        var devicePath = await _appSettings.GetRiverSuiteOnlineBaseAddress();


        if (string.IsNullOrWhiteSpace(devicePath))
        {
            return Bradefen.Interfaces.BL.Result.AsError("No RiverSuite Online base address");
        }

        // Normalises the prefix: a base ending in "/" is kept, otherwise one is added, so "host"
        // and "host/" both become "host/dashboard/device/".
        if (!devicePath.EndsWith("/"))
        {
            devicePath += "/";
        }

        devicePath += "dashboard/device/";


        // Only accounts with an external id above zero and the active flag set are synced, because
        // that id becomes the DTO's AccountI3D.
        var accounts = await Session.GetSession().QueryOver<Account>()
            .Where(acc => acc.ExternalAccountI3D > 0 && acc.IsActive == true)
            .ListAsync();

        try
        {
            foreach (var account in accounts)
            {
                // Stays 0 unless some account type link yields customer data; 0 means the account
                // is skipped.
                var customerI3D = 0;

                var allNewAccountTypes = await Session.GetSession().Query<AccountTypeToAccount>()
                    .Where(f => f.AccountI3D == account.I3D)
                    .ToListAsync();

                // Accounts with no type links are skipped entirely, before anything is added to
                // their AccountTypes list.
                if (allNewAccountTypes?.Any() != true)
                {
                    continue;
                }

                // The list may already hold entries, so the loop below walks those as well as the
                // newly loaded links.
                account.AccountTypes ??= [];

                account.AccountTypes.AddRange(allNewAccountTypes);

                foreach (var item in account.AccountTypes)
                {
                    var result = await _accountTypeRepository.GetAccountTypes(new AccountTypeFilter
                    {
                        AccountTypeI3Ds = [item.AccountTypeI3D]
                    });

                    // A failed lookup leaves AccountType unset and skips the customer lookup for
                    // this link.
                    if (result.Status == Bradefen.Interfaces.BL.ResultStatus.Error)
                    {
                        continue;
                    }

                    // The repository answers Error when no account type matches, so any other
                    // status carries at least one account type.
                    item.AccountType = result.Data.First();

                    if (item.AccountCustomerI3D is null)
                    {
                        continue;
                    }

                    // When several links carry customer data, the last one visited decides the
                    // customer number used for the account.
                    item.CustomerData = await Session.GetSession().Query<AccountCustomer>()
                        .FirstAsync(f => f.I3D == item.AccountCustomerI3D.Value);

                    if (item.CustomerData != null)
                    {
                        customerI3D = item.CustomerData.Number;
                    }
                }

                if (customerI3D == 0)
                {
                    continue;
                }

                var allCustomerSites = await Session.GetSession().QueryOver<CustomerSite>()
                    .Where(f => f.CustomerI3D == customerI3D).ListAsync();

                // Only non-deleted devices with a GUID are loaded, so IsDeleted is false on every
                // DTO built below.
                var allDevices = await Session.GetSession().QueryOver<AssetManagementDevice>()
                    .Where(f => f.CustomerI3D == customerI3D && f.Deleted == false && f.DeviceGuid != null)
                    .ListAsync();

                var allAccountDevices = new List<AccountDeviceDTO>();

                // GUIDs are sent in chunks of 1000; for 2500 devices that is three requests of
                // 1000, 1000 and 500, and all results are collected into one list.
                foreach (var deviceList in allDevices.Batch(1000))
                {
                    var requestedDevices = await _bradefenConnectionBl.GetAccountDevices(
                        new GetAccountDeviceRequest
                        {
                            DeviceIDs =
                                deviceList
                                    .Where(dev => dev.DeviceGuid != null)
                                    .Select(guid => guid.DeviceGuid.ToString())
                        });

                    if (requestedDevices.Any())
                    {
                        allAccountDevices.AddRange(requestedDevices);
                    }
                }

                // Each device is matched to a returned record by comparing the GUID string with
                // DeviceId; without a match the DTO id is 0.
                var dtoItems = allDevices
                    .Where(dev => dev.DeviceGuid != null)
                    .Select(device => new AccountDeviceDTO
                    {
                        I3D = allAccountDevices
                            .FirstOrDefault(dev => dev.DeviceId == device.DeviceGuid.ToString())?.I3D ?? 0,
                        AccountI3D = account.ExternalAccountI3D ?? 0,
                        ShortName = device.ShortName,
                        DescriptionRTF = device.Description,
                        Description = device.Description,
                        DeviceId = device.DeviceGuid.ToString(),
                        WarrantyExpiryDate = device.WarrantyExpiryDate,
                        CreatedDate = device.CreatedOn ?? new DateTime(1970, 1, 1, 0, 0, 1, DateTimeKind.Utc),
                        CreatedByI3D = 0,
                        ChangedDate = device.LastUpdate ?? new DateTime(1970, 1, 1, 0, 0, 1, DateTimeKind.Utc),
                        ChangedByI3D = 0,
                        SerialNumber = device.SerialNumber,
                        Model = device.Model,
                        Manufacturer = device.Manufacturer,
                        Location = allCustomerSites.FirstOrDefault(site => site.I3D == device.CustomerSiteI3D)?.Name ?? "-",
                        IsDeleted = device.Deleted,
                        DeletedDate = null,
                        DeletedByI3D = 0,
                        OriginKind =  AccountDeviceOriginKind.Riversuite,
                        BranchI3D = 0,
                        Uris =
                        [
                            new AccountDeviceUriDTO
                            {
                                // The single URI reuses the id of the matched record's first URI,
                                // or 0, and its link is the prefix plus the local device id, e.g.
                                // device 42 gives ".../dashboard/device/42".
                                I3D = allAccountDevices
                                    .FirstOrDefault(dev => dev.DeviceId == device.DeviceGuid.ToString())?.Uris
                                    ?.FirstOrDefault()?.I3D ?? 0,
                                AccountDeviceI3D = allAccountDevices
                                    .FirstOrDefault(dev => dev.DeviceId == device.DeviceGuid.ToString())?.I3D ?? 0,
                                Uri = devicePath + device.I3D
                            }
                        ]
                    }).ToList();

                // batch into groups of 1000
                var batchedItems = dtoItems.Batch(1000);

                // Each chunk is awaited before the next one is sent, so saves for one account run
                // one after another.
                foreach (var batch in batchedItems)
                {
                    await _bradefenConnectionBl.SaveAccountDevices(batch);
                }
            }
        }
        catch (Exception ex)
        {
            // Only the exception message is logged and returned; the stack trace is dropped.
            _logger.Error($"Error while syncing devices to bradefen webservice. Additional info: {ex.Message}");
            return Bradefen.Interfaces.BL.Result.AsError(
                $"Error while syncing devices to bradefen webservice. Additional info: {ex.Message}");
        }

        return Bradefen.Interfaces.BL.Result.AsSuccess();
    }
}
