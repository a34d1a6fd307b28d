/*
 * Holds the options for one LicensingManager and becomes read-only once that manager is built: the
 * manager calls Validate and then Freeze, and after that every setter throws. The constructor
 * fills in defaults. These are a new OfficeClient, a cache that stores nothing, ten days of
 * offline validity, an hourly reload, an embedded RSA public key in XML form, hardware-id checking
 * switched on, and no additional request data.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Office.Client.Data.Actions;

namespace Bradefen.Office.Client.Licensing
{
    public class LicensingManagerSettings
    {
        /// <summary>
        /// Set by Freeze and never cleared, so freezing is permanent.
        /// </summary>
        private bool _isFrozen;

        private IOfficeClient _client;

        private ILicenseCache _licenseCache;

        private TimeSpan _cachedLicenseValidDuration;

        private TimeSpan _updateLicenseInterval;

        private string _publicKey;

        private bool _checkIfLicenseIsValidForHardwareIDs;

        private Func<Task<GetLicenseAdditionalData>> _getAdditionalData;

        public LicensingManagerSettings()
        {
            _isFrozen = false;

            Client = new OfficeClient();
            // With this default the offline fallback never finds a cached license.
            LicenseCache = new NullLicenseCache();
            // How old, counted from CreatedAt, a cached license may be and still be used while the
            // server is unreachable.
            CachedLicenseValidDuration = TimeSpan.FromDays(10);
            // Minimum time between background reloads of the license.
            UpdateLicenseInterval = TimeSpan.FromHours(1);
            PublicKey = @"<RSAKeyValue><Modulus>8SyRo1hMljzanSQtQuygpnV2/KipsiJHBnHEaHUWWT7/4fjM+7OF+DHfypWEs5V6oUTZSs2gD5ff0LKDQTvMO3wYzJJbsT9k16DvHYH5/OqWJX8mct3wrAHTm6iDy7xAyJvJiBb5m1XS3Z+z3rmyULlOdXAAP+WLsy/rl8fBJN9glxcfRafw9MkTovibPcdx1N5+DlfgIHLIwi60fpOv3v5foUmxbJ4SQSHk32Y7r8m70n5ig76dCn+uKe4FwazjF3DYfdChgQ/BNqkWSlG3ajKEbCPq074fF6hl5qRhoSOTrCJfZlffjufEe/KlcbvYKYVV2tXf0gHJLzwSJab12edkWnXGS6g7VPPGp1mUb8WMRc3YplEhFCbxtI8Lb2D9XDvAHsVq5hhATULMp/w7F5ibPQC5w18HJgbJfnd4WrbgJ8HhGIaSKxHcKD/qBKmS3u3nlsggpYE20aEsEQbl8M38vNKD221Zjvn6r3CiFfQz+V/9nFgGIIE3lbRTGIh/a8mECXpnCRhq6QyT/NBJ3uc0NeTvL6cTs3/9JECdK2gcv8jln5MNZF3A1rQ2JUehTlYWMCrTXwZaGQ2sRyEklCv3ruds70aFcxBdML6NIC/LbwzRiLlE2OCzOdLT2rWpuCm35MMZBAnzJDx892vEr+iN7KX6+Rf+xvSfENWXSq0=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
            // When false, ValidateLicense checks only the signature.
            CheckIfLicenseIsValidForHardwareIDs = true;           

            // Yields a null result, so no extra data is sent by default.
            GetAdditionalData = () => Task.FromResult<GetLicenseAdditionalData>(null);
        }

        public IOfficeClient Client
        {
            get => _client;
            set
            {
                // Every setter runs this check, so changes after Freeze throw before any field is
                // touched.
                CheckNotFrozen();
                _client = value;
            }
        }

        public ILicenseCache LicenseCache
        {
            get => _licenseCache;
            set
            {
                CheckNotFrozen();
                _licenseCache = value;
            }
        }

        public TimeSpan CachedLicenseValidDuration
        {
            get => _cachedLicenseValidDuration;
            set
            {
                CheckNotFrozen();
                _cachedLicenseValidDuration = value;
            }
        }

        public TimeSpan UpdateLicenseInterval
        {
            get => _updateLicenseInterval;
            set
            {
                CheckNotFrozen();
                _updateLicenseInterval = value;
            }
        }

        public string PublicKey
        {
            get => _publicKey;
            set
            {
                CheckNotFrozen();
                _publicKey = value;
            }
        }

        public bool CheckIfLicenseIsValidForHardwareIDs
        {
            get => _checkIfLicenseIsValidForHardwareIDs;
            set
            {
                CheckNotFrozen();
                _checkIfLicenseIsValidForHardwareIDs = value;
            }
        }

        public Func<Task<GetLicenseAdditionalData>> GetAdditionalData
        {
            get => _getAdditionalData;
            set
            {
                CheckNotFrozen();
                _getAdditionalData = value;
            }
        }

        /// <summary>
        /// Rejects only a null client or cache, non-positive durations and a blank key; the key is
        /// not parsed here, and GetAdditionalData and the hardware-id flag are not checked.
        /// </summary>
        internal void Validate()
        {
            if (Client == null)
            {
                throw new OfficeException("Invalid Client. Has to be not null.");
            }

            if (LicenseCache == null)
            {
                throw new OfficeException("Invalid LicenseCache. Has to be not null.");
            }

            if (CachedLicenseValidDuration <= TimeSpan.Zero)
            {
                throw new OfficeException("Invalid CachedLicenseValidDuration. Has to be greater than TimeSpan.Zero.");
            }

            if (UpdateLicenseInterval <= TimeSpan.Zero)
            {
                throw new OfficeException("Invalid UpdateLicenseInterval. Has to be greater than TimeSpan.Zero.");
            }

            if (string.IsNullOrWhiteSpace(PublicKey))
            {
                throw new OfficeException("Invalid PublicKey. Has to be not NULL or empty.");
            }
        }

        internal void Freeze()
        {
            _isFrozen = true;
        }

        private void CheckNotFrozen()
        {
            if (_isFrozen)
            {
                // Raised with the Unspecified error code, because only the message is passed.
                throw new OfficeException("Die LicensingManagerSettings können nicht mehr geändert werden sobald ein LicensingManager damit erstellt wurde.");
            }
        }
    }
}
