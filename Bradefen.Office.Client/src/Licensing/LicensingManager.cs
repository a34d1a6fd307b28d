/*
 * Keeps the current signed license in memory and answers product checks against it.
 * LoadLicenseFile fetches a license from the server, falls back to the local cache when the server
 * cannot be reached, and verifies the signature and hardware ids before it replaces the stored
 * license. Every query goes through GetCurrentLicense. Once the update interval has passed it
 * starts a background reload but returns the license it already holds, without waiting. Callers
 * must await LoadLicenseFile once before querying, because every query throws until a license has
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Office.Client.Data.Actions;
using Bradefen.Office.Client.Internal.Crypto;
using Bradefen.Office.Client.Licensing.Version3;

namespace Bradefen.Office.Client.Licensing
{
    public class LicensingManager : ILicensingManager
    {
        /// <summary>
        /// Replaced only by a license that passed validation; a failed reload keeps the previous
        /// one.
        /// </summary>
        private BradefenLicenseV3 _license;

        /// <summary>
        /// Set only after a successful load, so after failures each access may start another
        /// background attempt.
        /// </summary>
        private DateTimeOffset? _licenseLastUpdatedAt;

        private readonly object _loadLicensesLock;

        /// <summary>
        /// Starts as a completed task so that the first check allows a load at once; while a load
        /// is running, no second one is started.
        /// </summary>
        private Task _loadLicensesTask;

        public LicensingManager()
            : this(new LicensingManagerSettings())
        {
        }

        public LicensingManager(LicensingManagerSettings settings)
        {
            Guard.NotNull(settings, nameof(settings));

            // Validated and then frozen, so these settings cannot change later through another
            // reference.
            settings.Validate();

            settings.Freeze();

            Settings = settings;

            _loadLicensesLock = new object();

            _loadLicensesTask = Task.FromResult<object>(null);
        }

        public event EventHandler<LoadLicenseFileInBackgroundFailedEventArgs> LoadLicenseFileInBackgroundFailed;

        public LicensingManagerSettings Settings { get; }

        public async Task LoadLicenseFile()
        {
            var license = await GetUpdatedLicense().ConfigureAwait(false);

            // A null license here means neither the server nor the cache gave a usable one, which
            // includes a blocked machine.
            ValidateHasLicense(license);

            ValidateLicense(license);

            _license = license;
            _licenseLastUpdatedAt = DateTimeOffset.Now;
        }

        public void HasLicense(Guid licenseGuid)
        {
            GetLicenseProduct(licenseGuid);
        }

        public void CheckLicenseCountAndVersion(Guid licenseGuid, int licenseCountInUse, Version currentVersion)
        {
            var licenseProduct = GetLicenseProduct(licenseGuid);

            CheckLicenseVersion(licenseGuid, currentVersion);

            // Count is the maximum including the caller's new use: with Count 5, 4 in use passes
            // and 5 throws. A null Count means unlimited.
            if (licenseProduct.Count != null && licenseCountInUse >= licenseProduct.Count)
            {
                throw new OfficeException($"Lizenzmaximum von {licenseProduct.Count} wurde erreicht.", OfficeError.LicensingManager_LicenseForProductCountMaximumReached);
            }
        }

        public void CheckLicenseVersion(Guid licenseGuid, Version currentVersion)
        {
            var licenseProduct = GetLicenseProduct(licenseGuid);

            // A null version on either side skips the check; a limit of 2.0 allows 2.0 and throws
            // for 2.1.
            if (currentVersion != null && licenseProduct.ValidUntilVersion != null && currentVersion > licenseProduct.ValidUntilVersion)
            {
                throw new OfficeException($"Sie haben keine Lizenz für {licenseProduct.Name} in Version {currentVersion}. Sie dürfen maximal Version {licenseProduct.ValidUntilVersion} verwenden.", OfficeError.LicensingManager_LicenseForProductInvalidVersion);
            }
        }

        public int? GetLicenseCount(Guid licenseGuid)
        {
            return GetLicenseProduct(licenseGuid).Count;
        }

        public DateTimeOffset GetCreatedAt()
        {
            var license = GetCurrentLicense();
            return license.CreatedAt;
        }

        public int? GetCompanyNumber()
        {
            return GetCurrentLicense().Company.Number;
        }

        public string GetCompanyName()
        {
            return GetCurrentLicense().Company.Name;
        }

        public string GetComment()
        {
            return GetCurrentLicense().Comment;
        }

        public List<LicenseProductInfo> GetProducts()
        {
            var license = GetCurrentLicense();

            var licensedProducts = license.LicensedProducts.Select(
                f => new LicenseProductInfo(true, f.Name, f.WebsiteUrl, f.ImageUrl, f.MarketingText, f.Count, f.ValidUntil, f.ValidUntilVersion, f.IsTrial));

            var products = license.Products.Select(
                f => new LicenseProductInfo(false, f.Name, f.WebsiteUrl, f.ImageUrl, f.MarketingText, null, null, null, false));

            // Union compares these new objects by reference, since LicenseProductInfo has no
            // equality override, so every entry from both lists is kept, with licensed ones first.
            return licensedProducts.Union(products).ToList();
        }

        public string GetLicenseFile()
        {
            return BradefenLicenseV3Serializer.Serialize(GetCurrentLicense());
        }

        private BradefenLicenseV3LicensedProduct GetLicenseProduct(Guid licenseGuid)
        {
            var license = GetCurrentLicense();

            // ReSharper disable once PossibleInvalidOperationException
            var hash = SHAHelper.ComputeHash(licenseGuid.ToByteArray());

            // The product is matched by a hash of the GUID's bytes, not by the GUID itself.
            var licenseProduct = license.LicensedProducts.FirstOrDefault(f => f.IdHash.SequenceEqual(hash));

            if (licenseProduct == null)
            {
                throw new OfficeException("Sie haben nicht die benötigte Lizenz.", OfficeError.LicensingManager_NoLicenseForProduct);
            }

            // A license valid until today still passes; it fails from the next day on.
            if (licenseProduct.ValidUntil != null && licenseProduct.ValidUntil.Value < DateTime.Today)
            {
                throw new OfficeException($"Die Lizenz ist abgelaufen ({licenseProduct.ValidUntil:d}).", OfficeError.LicensingManager_LicenseForProductExpired);
            }

            return licenseProduct;
        }

        private BradefenLicenseV3 GetCurrentLicense()
        {
            // Double-checked: the outer test avoids the lock in the common case, and the inner one
            // stops two threads that both passed it from starting two loads.
            if (HasToUpdateLicense())
            {
                lock (_loadLicensesLock)
                {
                    if (HasToUpdateLicense())
                    {
                        // The task is not awaited; its failures go to the
                        // LoadLicenseFileInBackgroundFailed event and are lost if nobody
                        // subscribes.
                        _loadLicensesTask = Task.Run(async () =>
                        {
                            try
                            {
                                await LoadLicenseFile().ConfigureAwait(false);
                            }
                            catch (Exception e)
                            {
                                LoadLicenseFileInBackgroundFailed?.Invoke(this, new LoadLicenseFileInBackgroundFailedEventArgs(e));
                            }
                        });
                    }
                }
            }

            // Throws while no license has loaded yet, even if a background load has just started.
            ValidateHasLicense(_license); // just to be sure

            return _license;
        }

        private bool HasToUpdateLicense()
        {
            if (!_loadLicensesTask.IsCompleted)
            {
                return false;
            }

            if (_licenseLastUpdatedAt == null)
            {
                return true;
            }

            // With a one-hour interval, a license updated at 10:00 is reloaded on the first access
            // after 11:00.
            if (_licenseLastUpdatedAt < DateTimeOffset.Now - Settings.UpdateLicenseInterval)
            {
                return true;
            }

            return false;
        }

        private async Task<BradefenLicenseV3> GetUpdatedLicense()
        {
            BradefenLicenseV3 license;
            try
            {
                license = await GetLicenseFromLicenseServer().ConfigureAwait(false);
            }
            catch (OfficeException oe) when (oe.Error == OfficeError.GetLicense_AllHardwareIdsAreBlocked)
            {
                // users hardware id is blocked --> APP MUST NOT RUN AGAIN FOR THIS USER

                await Settings.LicenseCache.Reset().ConfigureAwait(false);
                // The cache has been cleared, so this null makes LoadLicenseFile throw, and
                // nothing is left for an offline fallback.
                return null;
            }

            if (license != null)
            {
                // A fresh server license is written to the cache for later offline use.
                var licenseFile = BradefenLicenseV3Serializer.Serialize(license);
                await Settings.LicenseCache.Update(licenseFile).ConfigureAwait(false);
                return license;
            }

            // anmeldung nicht möglich wegen Verbindunsgfehlern oder Maintenance

            var cachedLicenseFile = await Settings.LicenseCache.GetLicense().ConfigureAwait(false);

            try
            {
                // A null or unreadable cached text ends as a null license.
                license = BradefenLicenseV3Serializer.Deserialize(cachedLicenseFile);
            }
            catch
            {
                license = null;
            }

            if (license == null)
            {
                return null;
            }

            // Cached licenses are judged by creation date: with a ten-day duration, a license
            // created eleven days before today is discarded and the cache is deleted.
            if (license.CreatedAt < DateTime.Today - Settings.CachedLicenseValidDuration)
            {
                license = null;
                await Settings.LicenseCache.Reset().ConfigureAwait(false);
            }

            return license;
        }

        private async Task<BradefenLicenseV3> GetLicenseFromLicenseServer()
        {
            try
            {
                // An unreachable server returns null, so the caller falls back to the cache.
                await Settings.Client.TestConnection().ConfigureAwait(false);
            }
            catch
            {
                return null;
            }

            var hardwareIds = HardwareIdGenerator.GetAllHardwareIds();

            var additionalData = await GetAdditionalDataOrNull();

            // Ids are tried in generator order, and the first one the server answers with a
            // license wins.
            foreach (var hardwareId in hardwareIds)
            {
                try
                {
                    var licenseFile = await Settings.Client.GetLicense(hardwareId, 3, additionalData).ConfigureAwait(false);
                    return BradefenLicenseV3Serializer.Deserialize(licenseFile);
                }
                catch (OfficeException oe) when (oe.Error == OfficeError.GetLicense_AllHardwareIdsAreBlocked)
                {
                    // hardware id is blocked for all licenses in the license server

                    throw;
                }
                catch (OfficeException)
                {
                    // no license found for current hardware id --> try next one
                }
            }

            // Reached when the id list is empty or no id has a license.
            return null;
        }

        private void ValidateHasLicense(BradefenLicenseV3 license)
        {
            if (license == null)
            {
                throw new OfficeException("Es ist keine Lizenzdatei verfügbar.", OfficeError.LicensingManager_NoLicenseFileAvailable);
            }
        }

        private void ValidateLicense(BradefenLicenseV3 license)
        {
            // Checks the signature against the configured public key.
            var validator = BradefenLicenseV3Validator.For(Settings.PublicKey);

            if (!validator.Validate(license))
            {
                throw new OfficeException("Die Lizenzdatei ist beschädigt.", OfficeError.LicensingManager_LicenseFileIsCorrupt);
            }

            if (Settings.CheckIfLicenseIsValidForHardwareIDs)
            {
                // Each local id is hashed in its standard Base64 ToString form and must match one
                // of the hashes stored in the license.
                var hardwareIds = HardwareIdGenerator.GetAllHardwareIds().Select(f => SHAHelper.ComputeHash(f.ToString()));

                if (!hardwareIds.Any(f => license.HardwareIds.Any(d => d.SequenceEqual(f))))
                {
                    throw new OfficeException("Die Lizenzdatei ist ungültig.", OfficeError.LicensingManager_NoMatchingHardwareIdInLicenseFile);
                }
            }
        }

        private async Task<GetLicenseAdditionalData> GetAdditionalDataOrNull()
        {
            try
            {
                // Any failure, including a null delegate, becomes null, so the request goes ahead
                // without the extra data.
                return await Settings.GetAdditionalData();
            }
            catch
            {
                return null;
            }
        }
    }
}
