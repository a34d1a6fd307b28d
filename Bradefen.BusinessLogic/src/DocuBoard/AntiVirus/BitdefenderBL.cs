/*
 * Manages Bitdefender company records for a partner and its customers across three stores. The
 * partner record lives in the office service, reached through the office client with this
 * machine's hardware IDs; its API host and secret are encrypted before sending and decrypted on
 * read. Customer company rows and install-package rows live in the local database and are reached
 * through generic DAOs. Companies and packages in GravityZone are reached with
 * BitdefenderApiClient. Creating a customer validates the API, creates the remote company, saves
 * the local row, creates a default package and stores its links, and deletes the remote company
 * again on failure.
 */
using Bitdefender.Net.Contracts.Enums;
using Bitdefender.Net.Contracts.Models.Packages;
using Bitdefender.Net.Contracts.Params.Companies;
using Bitdefender.Net.Contracts.Params.Packages;
using Bitdefender.Net.Contracts.Responses;
using Bitdefender.Net.Contracts.Results;
using Bradefen.BusinessLogic.Helpers;
using Bradefen.Core.Extensions;
using Bradefen.Core;
using Bradefen.Data.Entities.DocuBoard.AntiVirus.Bitdefender;
using Bradefen.DAO;

using Bradefen.Interfaces.BL;
using Bradefen.Office.Client;
using Bradefen.Office.Client.Data.Actions.Bitdefender;
using Bradefen.Office.Client.Data.Entities.Bitdefender;
using Bradefen.Office.Client.Licensing;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender;
using TaldaLia.Bradefen.WebServices.RestRequests.Antivirus;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using BitdefenderWrapper.Client;
using BitdefenderWrapper.Client.Data;
using Bradefen.Office.Client.Data.Actions.Bitdefender.Response;
using Bitdefender.Net.Contracts.Params;
using PackageSettings = Bitdefender.Net.Contracts.Models.Packages.PackageSettings;

namespace Bradefen.BusinessLogic.DocuBoard.AntiVirus
{
    /// <summary>
    /// Each instance builds its own office client and crypto service when constructed; the Session
    /// inherited from BaseBL supplies every DAO used below.
    /// </summary>
    public class BitdefenderBL : BaseBL
    {
        /// <summary>
        /// Client for the office service that holds the partner record and the partner's install
        /// package; it is created with a proxy by OfficeClientHelper.
        /// </summary>
        private readonly OfficeClient _officeClient;
        /// <summary>
        /// Encrypts the partner API endpoint and secret before they go to the office service, and
        /// decrypts them when the partner is read back.
        /// </summary>
        private readonly ICryptoService _cryptoService;

        public BitdefenderBL(DAOSession session) : base(session)
        {
            _officeClient = OfficeClientHelper.CreateClientWithProxy();

            _cryptoService = new CryptoService(session);
        }

        /// <summary>
        /// Partner registration takes priority: when IsPartnerRegistration is set, CustomerI3D is
        /// ignored. A request that is neither a partner registration nor carries a CustomerI3D
        /// falls through to the "Invalid request." error.
        /// </summary>
        public async Task<Result<BitdefenderCompanyDTO>> SaveOrUpdateCompany(SaveOrUpdateBitdefenderCompanyRequest request)
        {
            BitdefenderCompanyDTO? result = null;
            if (request.IsPartnerRegistration)
            {
                BitdefenderPartner partner = await SaveOrUpdatePartner(request);
                result = await MapToCompanyDTO(partner);
            } else if (request.CustomerI3D.HasValue)
            {
                var customer = await SaveOrUpdateCustomer(request);
                result = MapToCompanyDTO(customer);
            }

            // Returning the DTO directly relies on an implicit conversion from the DTO to a
            // successful Result.
            if (result != null)
                return result;

            return Result<BitdefenderCompanyDTO>.AsError("Invalid request.");
        }
        /// <summary>
        /// Finds the local company row by its GravityZone CompanyId and its install package by that
        /// row's I3D, then deletes the company before the package. A missing company row skips the
        /// package lookup, and the call still reports success; nothing is removed from the
        /// GravityZone API here.
        /// </summary>
        public async Task<Result> DeleteCompany(BitdefenderCompanyDTO companyToDelete)
        {
            Guard.NotNullOrWhiteSpace(companyToDelete.CompanyId, nameof(companyToDelete.CompanyId));

            GenericDAO<BitdefenderCompany> session =
                Session.GetGenericDAO<BitdefenderCompany>();

            GenericDAO<BitdefenderInstallPackage> packageSession =
                Session.GetGenericDAO<BitdefenderInstallPackage>();

            BitdefenderCompany companyEntity = await session.GetEntity(p => p.CompanyId == companyToDelete.CompanyId);

            // The package is looked up by the company's I3D, so it is only fetched when a company
            // row exists.
            BitdefenderInstallPackage packageEntity = companyEntity != null
                ? await packageSession.GetEntity(p => p.CompanyI3D == companyEntity.I3D)
                : null;

            if (companyEntity != null)
            {
                await session.Delete(companyEntity, true);
            }
            if (packageEntity != null)
            {
                await packageSession.Delete(packageEntity, true);
            }

            return Result.AsSuccess();
        }
        /// <summary>
        /// Reads only local database rows, each mapped with Origin Database. An empty result gives
        /// a successful empty list rather than an error.
        /// </summary>
        public async Task<Result<List<BitdefenderCompanyDTO>>> GetCustomersAsync(BitdefenderCompanyFilter filter)
        {
            var session = Session.GetGenericDAO<BitdefenderCompany>();

            var data = await session.GetEntityList(CreateCompanyFilterExpression(filter));

            if (data.IsNullOrEmpty())
            {
                return Result<List<BitdefenderCompanyDTO>>.AsSuccess(new List<BitdefenderCompanyDTO>());
            }

            var dataList = new List<BitdefenderCompanyDTO>();
            foreach (var obj in data)
            {
                dataList.Add(MapToCompanyDTO(obj));
            }
            return Result<List<BitdefenderCompanyDTO>>.AsSuccess(dataList);
        }
        /// <summary>
        /// Has two sources. A filter with CustomerI3D reads the local company row. Otherwise,
        /// including a null filter, the partner is fetched from the office service by hardware IDs
        /// and returned with its host and secret decrypted.
        /// </summary>
        public async Task<Result<BitdefenderCompanyDTO>> GetCompany(BitdefenderCompanyFilter filter)
        {
            if (filter != null)
            {
                if (filter.CustomerI3D.HasValue)
                {
                    var session = Session.GetGenericDAO<BitdefenderCompany>();

                    var data = await session.GetEntity(CreateCompanyFilterExpression(filter));

                    if (data == null)
                    {
                        return Result<BitdefenderCompanyDTO>.AsError("Company not found.");
                    }

                    return MapToCompanyDTO(data);
                }
            }

            var hardwareIds = GetHardwareIds();
            var params_ = new BitdefenderBaseActionRequest()
            {
                HardwareIds = hardwareIds,
            };

            try
            {
                // Only OfficeException is caught; other exceptions from this call or from
                // decryption reach the caller.
                var partner = await _officeClient.GetBitdefenderPartner(params_);
                return await MapToCompanyDTO(partner);
            }
            catch (OfficeException ex)
            {
                if (IsNoContentException(ex))
                {
                    // NoContent is treated as "no partner yet": a success whose Data is a non-null
                    // DTO with every field unset.
                    return new BitdefenderCompanyDTO();
                }

                return Result<BitdefenderCompanyDTO>.AsError("Failed to get Partners: " + ex.Message);
            }
        }

        /// <summary>
        /// Resolution order: a CustomerI3D finds the customer's company row and then its package.
        /// Otherwise an InstallPackageI3D loads that package by key. With neither ID, or a null
        /// filter, the partner's package is returned. A customer without a company row yields null.
        /// </summary>
        public async Task<BitdefenderInstallPackage> GetInstallationPackage(BitdefenderInstallationFilter filter)
        {
            GenericDAO<BitdefenderInstallPackage> packages =
                Session.GetGenericDAO<BitdefenderInstallPackage>();
            GenericDAO<BitdefenderCompany> customers = Session.GetGenericDAO<BitdefenderCompany>();
            
            if (filter != null)
            {
                if (filter.CustomerI3D.HasValue)
                {
                    // A missing company row for the customer yields no package.
                    BitdefenderCompany company = await customers.GetEntity(c => c.CustomerI3D == filter.CustomerI3D);
                    if (company == null)
                    {
                        return null;
                    }
                    return await packages.GetEntity(p => p.CompanyI3D == company.I3D);
                } else if (filter.InstallPackageI3D.HasValue)
                {
                    return await packages.GetById(filter.InstallPackageI3D.Value);
                }
            }

            // Reached with a null filter, or with a filter that has neither ID set.
            if (filter == null || !filter.CustomerI3D.HasValue)
            {
                return await GetPartnerInstallation();
            }

            return null;
        }

        /// <summary>
        /// Combines a package with the partner's credentials. The URL is the Windows full kit for
        /// the requested architecture. GetCompany(null) always takes the partner path, so the
        /// authorization uses the partner's secret even when the package belongs to a customer.
        /// </summary>
        public async Task<Result<BitdefenderInstallationInfoDTO>> GetInstallationInformation(BitdefenderInstallationFilter filter)
        {

            var package = await GetInstallationPackage(filter);

            if (package == null)
            {
                return Result<BitdefenderInstallationInfoDTO>.AsError("No installation package found.");
            }

            // A null filter or a null architecture defaults to X64; an unmapped architecture
            // throws from GetInstallUrlForArchitecture and is not caught here.
            var installUrl = GetInstallUrlForArchitecture(package, (Architecture?)filter?.Architecture ?? Architecture.X64);
            
            var companyResult = await GetCompany(null);

            if (companyResult.Data == null)
            {
                return Result<BitdefenderInstallationInfoDTO>.AsError("Failed to get partner for installation information.");
            }
            
            // The secret is the Basic user name and the password is empty. For a secret "abc", the
            // UTF-8 text "abc:" encodes to "YWJjOg==". Authorization holds the whole header line,
            // name included.
            var apiSecret = System.Convert.ToBase64String(Encoding.UTF8.GetBytes(companyResult.Data.APISecret + ":"));
            return new BitdefenderInstallationInfoDTO()
            {
                PackageI3D = package.I3D,
                Authorization = "Authorization: Basic " + apiSecret,
                InstallationLink = installUrl,
            };
        }

        /// <summary>
        /// Links an existing GravityZone company to a customer without creating one. It validates
        /// the supplied endpoint and secret, checks that installation links exist for the company
        /// and package name, saves a new local company row, then stores the package's links. Any
        /// exception, including a missing CustomerI3D on the request, becomes an error result, and
        /// no rollback is done here.
        /// </summary>
        public async Task<Result<BitdefenderCompanyDTO>> SaveCustomerFromGravityZone(SaveOrUpdateBitdefenderCompanyRequest request)
        {
            Guard.NotNull(request, nameof(request));

            try
            {
                using (IApiClientBuilder apiClientBuilder = BitdefenderApiClient.CreateClient(request.APIEndPoint, request.APISecret))
                {
                    var state = await apiClientBuilder.ValidateState();

                    // A non-positive EnabledApis count from ValidateState stops the call before
                    // any API request or database write; the exception becomes an error result in
                    // the catch below.
                    if (state.EnabledApis <= 0)
                    {
                        throw new Exception("Bitdefender API validation failed when saving customer to Database.");
                    }

                    using (var api = apiClientBuilder.Build())
                    {
                        BitdefenderInstallationResponse installResponse = await api.GetInstallationLinks(request.CompanyId, request.PackageName);

                        if (installResponse.Error != null || installResponse.Result == null)
                        {
                            throw new Exception("Failed to get installation links: " + (installResponse.Error?.Message ?? "Unknown error"));
                        }

                        // SaveInstallationLinks reads createdCompany.I3D after the save below, so
                        // the package row is keyed by whatever I3D the save leaves on this entity.
                        BitdefenderCompany createdCompany = new BitdefenderCompany
                        {
                            I3D = 0,
                            CustomerI3D = request.CustomerI3D.Value,
                            CompanyId = request.CompanyId
                        };

                        var companySession = Session.GetGenericDAO<BitdefenderCompany>();
                        if (companySession == null)
                        {
                            throw new Exception("Failed to get Company Session for BitdefenderCompany");
                        }

                        await companySession.SaveOrUpdate(createdCompany, true, false);

                        TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender.BitdefenderCompanyDTO dtoResult = MapToCompanyDTO(createdCompany);

                        // Fetches the links a second time and stores the first entry. A failure
                        // here throws after the company row is already saved, and the catch only
                        // turns it into an error result.
                        await SaveInstallationLinks(api, request.CompanyId, request.PackageName, request.PackageId, createdCompany);

                        if (dtoResult != null)
                            return dtoResult;

                        return Result<BitdefenderCompanyDTO>.AsError("No DTO could be found in SaveCustomerFromGravityZone.");
                    }
                }
            }
            catch (Exception e)
            {
                return Result<BitdefenderCompanyDTO>.AsError("Failed to save company from GravityZone: " + e.Message);
            }
        }

        /// <summary>
        /// Sends the partner record to the office service, never to the local database. Endpoint
        /// and secret are encrypted first, and create and update parameters are parsed from JSON
        /// only when present. The partner object the service returns is passed back as is;
        /// MapToCompanyDTO decrypts its host and secret.
        /// </summary>
        private async Task<BitdefenderPartner> SaveOrUpdatePartner(SaveOrUpdateBitdefenderCompanyRequest request)
        {
            var hardwareIds = GetHardwareIds();
            UpdateCompanyDetailsParams updateParams = null;
            CreateCompanyParams createParams = null;

            var url = await _cryptoService.EncryptText(request.APIEndPoint);
            var apiSecret = await _cryptoService.EncryptText(request.APISecret);
            
            if (request.CreateParams != null)
            {
                createParams = ParseCreateParams(request.CreateParams);
            }
            if (request.UpdateParams != null)
            {
                updateParams = ParseUpdateParams(request.UpdateParams);
            }

            var action = new SaveOrUpdateBitdefenderPartnerActionRequest()
            {
                HardwareIds = hardwareIds,
                CompanyId = request.CompanyId,
                APIEndPoint = url,
                APISecret = apiSecret,
                CreateParams = createParams,
                UpdateParams = updateParams
            };

            var result = await _officeClient.SaveOrUpdateBitdefenderPartner(action);

            return result;
        }

        /// <summary>
        /// An existing row matching both CustomerI3D and CompanyId is returned as is, with nothing
        /// written. Only when none exists is a new GravityZone company created with the partner's
        /// credentials. A failed creation leaves the result null, and errors from fetching the
        /// partner are not caught here.
        /// </summary>
        private async Task<BitdefenderCompany> SaveOrUpdateCustomer(SaveOrUpdateBitdefenderCompanyRequest request)
        {
            GenericDAO<BitdefenderCompany> companySession = Session.GetGenericDAO<BitdefenderCompany>();

            BitdefenderCompany? companyEntity = await companySession.GetEntity(b => b.CustomerI3D == request.CustomerI3D && b.CompanyId == request.CompanyId);

            if (companyEntity == null)
            {
                var hardwareIds = GetHardwareIds();
                var partnerParams = new BitdefenderBaseActionRequest()
                {
                    HardwareIds = hardwareIds,
                };
                var partner = await _officeClient.GetBitdefenderPartner(partnerParams);

                var result = await CreateCustomerForPartner(request, partner);

                if (result.Data != null)
                {
                    companyEntity = result.Data;
                }
            }

            return companyEntity;
        }

        /// <summary>
        /// Order matters. The remote company is created first and its ID kept in companyId, so a
        /// later failure can delete it. Then the local row is saved, a default package is created
        /// and its links are saved. Any exception rolls back the DAO transaction and deletes the
        /// remote company. A failed validation or a company-creation error returns directly,
        /// without rollback.
        /// </summary>
        private async Task<Result<BitdefenderCompany>> CreateCustomerForPartner(SaveOrUpdateBitdefenderCompanyRequest request, BitdefenderPartner partner)
        {
            string host = await _cryptoService.DecryptText(partner.ApiHost);
            string secret = await _cryptoService.DecryptText(partner.ApiSecret);

            var companySession = Session.GetGenericDAO<BitdefenderCompany>();
            
            string? companyId = null;
            string? packageId = null;

            try
            {
                using (var apiClientBuilder = BitdefenderApiClient.CreateClient(host, secret))
                {
                    var state = await apiClientBuilder.ValidateState();
                    if (state.EnabledApis <= 0)
                    {
                        return Result<BitdefenderCompany>.AsError("BitDefender API validation failed.");
                    }

                    using (var api = apiClientBuilder.Build())
                    {
                        // A null CreateParams string makes JsonConvert throw; the catch then runs
                        // the rollback with companyId still null, so only the DAO transaction is
                        // rolled back.
                        var createParams = ParseCreateParams(request.CreateParams);

                        var companyResponse = await api.CreateCompany(createParams);
                        if (companyResponse.Error != null)
                        {
                            return Result<BitdefenderCompany>.AsError("Failed to create company: " + companyResponse.Error.Message);
                        }

                        companyId = companyResponse.Result;

                        BitdefenderCompany createdCompany = new BitdefenderCompany
                        {
                            I3D = 0,
                            CustomerI3D = request.CustomerI3D.Value,
                            CompanyId = companyId
                        };
                        await companySession.SaveOrUpdate(createdCompany, true, false);
                        
                        var createPackageParams = CreateDefaultPackage(companyId, createParams, request.PackageLanguage);

                        var packageResponse = await api.CreatePackage(createPackageParams);
                        if (packageResponse.Error != null || packageResponse.Result?.Success != true)
                        {
                            throw new Exception("Failed to create package: " + (packageResponse.Error?.Message ?? "Unknown error"));
                        }
                        // Result is non-null here because Success was checked to be true above;
                        // the first record is taken as the new package's ID.
                        packageId = packageResponse.Result.Records[0];

                        // Links are looked up by the package name built in CreateDefaultPackage,
                        // while the package ID comes from the create response.
                        await SaveInstallationLinks(api, companyId, createPackageParams.PackageName, packageId, createdCompany);

                        return createdCompany;
                    }
                }
            }
            catch (Exception ex)
            {
                await RollbackCreation(host, secret, companyId);
                return Result<BitdefenderCompany>.AsError("Failed to create company: " + ex.Message);
            }
        }

        /// <summary>
        /// Rolls back the DAO session's transaction first. Then, only if a remote company ID exists
        /// and the credentials still validate, it deletes that company through the API. Every
        /// exception is swallowed, so the caller reports its original error. If the transaction
        /// rollback itself throws, the remote deletion is skipped.
        /// </summary>
        private async Task RollbackCreation(string host, string secret, string companyId)
        {
            try
            {
                await Session.RollbackTransaction();
                if (companyId != null)
                {
                    using (var apiClientBuilder = BitdefenderApiClient.CreateClient(host, secret))
                    {
                        var state = await apiClientBuilder.ValidateState();
                        if (state.EnabledApis > 0)
                        {
                            using (var api = apiClientBuilder.Build())
                            {
                                await api.DeleteCompany(new CompanyRefParams() { CompanyId = companyId });
                            }
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Requests links for the company and package name and keeps only the first entry returned.
        /// That entry is saved as a new package row tied to the company's I3D, with LastModified
        /// set to local time. An API error, or no links at all, throws and leaves the caller to
        /// handle it.
        /// </summary>
        private async Task SaveInstallationLinks(BitdefenderApiClient api, string companyId, string packageName, string packageId, BitdefenderCompany company)
        {
            BitdefenderInstallationResponse installResponse = await api.GetInstallationLinks(companyId, packageName);
            if (installResponse.Error != null || installResponse.Result.IsNullOrEmpty())
            {
                throw new Exception("Failed to get installation links: " + (installResponse.Error?.Message ?? "Unknown error"));
            }

            PackageInstallationResult package = installResponse.Result.First();

            BitdefenderInstallPackage installPackage = new BitdefenderInstallPackage
            {
                CompanyI3D = company.I3D,
                PackageId = packageId,
                PackageName = package.PackageName,
                LastModified = DateTime.Now,
                InstallLinkWindows = package.InstallLinkWindows,
                InstallLinkMac = package.InstallLinkMac,
                InstallLinkMacArm = package.InstallLinkMacArm,
                InstallLinkLinux = package.InstallLinkLinux,
                FullKitWindowsX32 = package.FullKitWindowsX32,
                FullKitWindowsX64 = package.FullKitWindowsX64,
                FullKitWindowsArm64 = package.FullKitWindowsArm64,
                FullKitLinuxX32 = package.FullKitLinuxX32,
                FullKitLinuxX64 = package.FullKitLinuxX64,
                FullKitLinuxArm64 = package.FullKitLinuxArm64,
                FullKitMac = package.FullKitMac,
                FullKitMacArm64 = package.FullKitMacArm64
            };

            GenericDAO<BitdefenderInstallPackage> installPck = Session.GetGenericDAO<BitdefenderInstallPackage>();

            await installPck.Save(installPackage);
        }

        /// <summary>
        /// Builds an Endpoint Security package named after the company; a company Name of "North"
        /// gives "Licensed Installation [North]".
        /// </summary>
        private CreatePackageParams CreateDefaultPackage(string companyId, CreateCompanyParams companyParams, string language)
        {
            var pack = new CreatePackageParams
            {
                CompanyId = companyId,
                PackageName = "Licensed Installation [" + companyParams.Name + "]",
                Description = "Default Installation",
                Language = language,
                ProductType = AssignedProductType.EndpointSecurity
            };

            // PopulateCustomerPackageDefaults replaces Modules with a new object, so
            // ModifyCustomerPackage must run after it to enable modules on that object.
            PopulateCustomerPackageDefaults(ref pack);
            ModifyCustomerPackage(ref pack, companyParams);

            return pack;
        }

        /// <summary>
        /// Treats the local row with CompanyI3D 0 as a cache of the partner's package and refreshes
        /// its links from the first package the office service returns. If no row exists and the
        /// service returns no packages, a new empty entity is returned rather than null. This
        /// method does not write the entity back to the database.
        /// </summary>
        private async Task<BitdefenderInstallPackage> GetPartnerInstallation()
        {
            var hardwareIds = GetHardwareIds();

            GenericDAO<BitdefenderInstallPackage> packages = Session.GetGenericDAO<BitdefenderInstallPackage>();

            // The partner's package is the row without a company (CompanyI3D 0); customer rows
            // carry their company's I3D.
            var installPck = await packages.GetEntity(e => e.CompanyI3D == 0);

            // Refresh rule: at 30 hours old, TotalDays is 1.25 and the row is refreshed; at 20
            // hours old it is about 0.83 and the row is kept.
            if (installPck == null || (DateTime.Now.Subtract(installPck.LastModified).TotalDays > 1))
            {
                if (installPck == null)
                {
                    installPck = new BitdefenderInstallPackage();
                }

                var params_ = new BitdefenderBaseActionRequest() { HardwareIds = hardwareIds, };
                var result = await _officeClient.GetBitdefenderInstallationPackage(params_);
                
                if (result != null)
                {
                    if (result.Packages.Count > 0)
                    {
                        var package = result.Packages[0];

                        UpdateInstallPackageFromDTO(installPck, package);
                    }
                }
            }

            return installPck;
        }

        /// <summary>
        /// Updates a BitdefenderInstallPackage entity from BitdefenderPackageDTO
        /// </summary>
        /// <param name="installPck">The entity to update</param>
        /// <param name="package">The DTO containing package data</param>
        private void UpdateInstallPackageFromDTO(BitdefenderInstallPackage installPck, BitdefenderPackageDTO package)
        {
            installPck.InstallLinkWindows = package.InstallationLinks[PackageInstallationType.InstallLinkWindows];
            installPck.InstallLinkLinux = package.InstallationLinks[PackageInstallationType.InstallLinkLinux];
            installPck.InstallLinkMac = package.InstallationLinks[PackageInstallationType.InstallLinkMac];
            installPck.InstallLinkMacArm = package.InstallationLinks[PackageInstallationType.InstallLinkMacArm];
            installPck.FullKitWindowsX32 = package.InstallationLinks[PackageInstallationType.FullKitWindowsX32];
            installPck.FullKitWindowsX64 = package.InstallationLinks[PackageInstallationType.FullKitWindowsX64];
            installPck.FullKitWindowsArm64 = package.InstallationLinks[PackageInstallationType.FullKitWindowsArm64];
            installPck.FullKitLinuxX32 = package.InstallationLinks[PackageInstallationType.FullKitLinuxX32];
            installPck.FullKitLinuxX64 = package.InstallationLinks[PackageInstallationType.FullKitLinuxX64];
            installPck.FullKitLinuxArm64 = package.InstallationLinks[PackageInstallationType.FullKitLinuxArm64];
            installPck.FullKitMac = package.InstallationLinks[PackageInstallationType.FullKitMac];
            installPck.FullKitMacArm64 = package.InstallationLinks[PackageInstallationType.FullKitMacArm64];
            // Setting LastModified last resets the one-day window that GetPartnerInstallation
            // checks.
            installPck.LastModified = DateTime.Now;
        }

        /// <summary>
        /// Only Windows full-kit links are ever returned here. Any architecture other than X86, X64
        /// or Arm64 throws ArgumentOutOfRangeException.
        /// </summary>
        private string GetInstallUrlForArchitecture(BitdefenderInstallPackage package, Architecture architecture)
        {
            return architecture switch
            {
                Architecture.X86 => package.FullKitWindowsX32,
                Architecture.X64 => package.FullKitWindowsX64,
                Architecture.Arm64 => package.FullKitWindowsArm64,
                _ => throw new ArgumentOutOfRangeException(nameof(architecture)),
            };
        }

        /// <summary>
        /// Both, HyperDetect and SandboxAnalyzer turn on Advanced Threat Control and the EDR
        /// sensor. A null model or None keeps the defaults, with threat control disabled. An
        /// unlisted enum value throws, which inside CreateCustomerForPartner triggers the rollback.
        /// A null LicenseSubscription throws NullReferenceException.
        /// </summary>
        private static void ModifyCustomerPackage(ref CreatePackageParams pack, CreateCompanyParams company)
        {
            switch (company.LicenseSubscription.AssignedProtectionModel)
            {
                case null:
                case ProtectionModels.None:
                    break;
                case ProtectionModels.Both:
                case ProtectionModels.HyperDetect:
                case ProtectionModels.SandboxAnalyzer:
                    pack.Modules.AdvancedThreatControl = SettingMode.Enabled;
                    pack.Modules.EdrSensor = SettingMode.Enabled;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Overwrites Modules, ScanMode, Settings, Roles and DeploymentOptions with fixed values,
        /// so anything set on them before the call is lost. Roles is cleared to null. Advanced
        /// Threat Control starts disabled and can only be turned on afterwards by
        /// ModifyCustomerPackage.
        /// </summary>
        private static void PopulateCustomerPackageDefaults(ref CreatePackageParams pack)
        {
            pack.Modules = new ModulesConfig
            {
                AdvancedThreatControl = SettingMode.Disabled,
                Firewall = SettingMode.Enabled,
                UserControl = SettingMode.Enabled,
                Antiphishing = SettingMode.Enabled,
                TrafficScan = SettingMode.Enabled,
                AdvancedAntiExploit = SettingMode.Enabled,
                NetworkAttackDefense = SettingMode.Enabled
            };
            pack.ScanMode = new ScanModeConfig
            {
                Type = ScanType.Standard
            };
            pack.Settings = new PackageSettings()
            {
                RemoveCompetitors = SettingMode.Disabled
            };
            pack.Roles = null;
            pack.DeploymentOptions = new DeploymentOptions
            {
                Type = DeploymentType.Both,
            };
        }

        /// <summary>
        /// Converts each ID from HardwareIdGenerator to a string; this list is sent with every
        /// office-service request for the partner or its package.
        /// </summary>
        private static List<string> GetHardwareIds()
        {
            return HardwareIdGenerator.GetAllHardwareIds().Select(x => x.ToString()).ToList();
        }

        /// <summary>
        /// Reads the JSON with the same settings the API client uses. A null string makes
        /// JsonConvert throw ArgumentNullException, and the JSON literal null returns null.
        /// </summary>
        private static CreateCompanyParams ParseCreateParams(string json)
        {
            return JsonConvert.DeserializeObject<CreateCompanyParams>(json, BitdefenderApiClient.JsonSettings);
        }

        /// <summary>
        /// Same settings and null behaviour as ParseCreateParams, for the update parameters.
        /// </summary>
        private static UpdateCompanyDetailsParams ParseUpdateParams(string json)
        {
            return JsonConvert.DeserializeObject<UpdateCompanyDetailsParams>(json, BitdefenderApiClient.JsonSettings);
        }

        /// <summary>
        /// Builds a DTO with Origin Bitdefender that carries the partner's host and secret as
        /// decrypted plain text. CustomerI3D is left unset. Both decryptions are awaited in turn on
        /// the DTO's own fields.
        /// </summary>
        private async Task<TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender.BitdefenderCompanyDTO> MapToCompanyDTO(BitdefenderPartner partner)
        {
            var dto = new TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender.BitdefenderCompanyDTO
            {
                Origin = TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender.BitdefenderCompanyDTO.DataOrigin.Bitdefender,
                CompanyId = partner.CompanyId,
                APISecret = partner.ApiSecret,
                APIHost = partner.ApiHost
            };

            dto.APIHost = await _cryptoService.DecryptText(dto.APIHost);
            dto.APISecret = await _cryptoService.DecryptText(dto.APISecret);
            return dto;
        }

        /// <summary>
        /// Only Origin Database, CustomerI3D and CompanyId are copied; host and secret stay unset.
        /// A null company throws NullReferenceException.
        /// </summary>
        private static TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender.BitdefenderCompanyDTO MapToCompanyDTO(BitdefenderCompany company)
        {
            return new TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender.BitdefenderCompanyDTO()
            {
                Origin = TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender.BitdefenderCompanyDTO.DataOrigin.Database,
                CustomerI3D = company.CustomerI3D,
                CompanyId = company.CompanyId
            };
        }

        /// <summary>
        /// Detects an empty reply by its text: the message must contain "StatusCode: NoContent",
        /// compared ignoring case. A null message counts as no match.
        /// </summary>
        private static bool IsNoContentException(OfficeException ex)
        {
            return ex.Message?.Contains("StatusCode: NoContent", StringComparison.OrdinalIgnoreCase) ?? false;
        }

        /// <summary>
        /// Precedence: a single CustomerI3D wins over the CustomerI3Ds list, and an empty list or a
        /// null filter matches every row. The lambdas capture the filter object itself, not copies
        /// of its values.
        /// </summary>
        static Expression<Func<BitdefenderCompany, bool>> CreateCompanyFilterExpression(BitdefenderCompanyFilter filter)
        {
            if (filter?.CustomerI3D != null)
            {
                return c => c.CustomerI3D == filter.CustomerI3D;
            }

            if (filter?.CustomerI3Ds?.Count > 0)
            {
                return c => filter.CustomerI3Ds.Contains(c.CustomerI3D);
            }

            return c => true;
        }
    }
}
