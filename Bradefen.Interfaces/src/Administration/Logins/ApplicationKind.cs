/*
 * Defines a closed set of application kinds as static instances, each pairing a numeric Id and a
 * Name with a license GUID and optional expiration, right and usage settings. The private
 * constructor means the static fields in this class are the only instances. Lookups by GUID or Id
 * scan a list that is built once by reflection over the public static fields and cached lazily,
 * while lookup by field name reflects directly on each call. Equality and hashing depend only on
 * LicenseGuid, so == on two kinds compares their license GUIDs rather than their references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Bradefen.Interfaces.Administration.Logins
{
    /// <summary>
    /// Every public static field of this class must hold an ApplicationKind, because
    /// GetAllKindsInternal casts each one; the rights constants below are private and so are not
    /// picked up by that scan.
    /// </summary>
    public class ApplicationKind : IEquatable<ApplicationKind>
    {
        /// <summary>
        /// Right numbers passed to the constructor as requiredRight or disallowingRight.
        /// </summary>
        private const int RIGHT_ALLOW_RIVERSUITE_MONITORING_LOGIN = 20800015;
        private const int RIGHT_ALLOW_RIVERSUITE_INVENTORY_LOGIN = 20800016;
        private const int RIGHT_DISALLOW_SERVICEBOARD_LOGIN = 20800073;
        private const int ACCESS_VMA_MODULE = 20800112;

        public static readonly ApplicationKind Bradefen = new ApplicationKind(
            id: 2097152,
            name: "bradefen.NET",
            licenseGuid: LicenseGuids.Bradefen);

        /// <summary>
        /// Several entries have a Name that differs from the field name, as here with
        /// "MyDayImport", so GetKindByFieldName needs the field name and not Name.
        /// </summary>
        public static readonly ApplicationKind BradefenConnectorGateway = new ApplicationKind(
            id: 2199023255552,
            name: "MyDayImport",
            licenseGuid: LicenseGuids.BradefenConnectorGateway);

        public static readonly ApplicationKind BradefenNexus = new ApplicationKind(
            id: 76489523,
            name: "BradefenNexus",
            licenseGuid: LicenseGuids.BradefenNexus);

        public static readonly ApplicationKind BradefenOutlookAddInPro = new ApplicationKind(
            id: 1024,
            name: "Outlook Add-In",
            licenseGuid: LicenseGuids.BradefenOutlookAddInPro);

        /// <summary>
        /// Only expirationKind is set here; the omitted arguments leave CustomerLoginLicenseGuid,
        /// RequiredRight and DisallowingRight null.
        /// </summary>
        public static readonly ApplicationKind Communicator = new ApplicationKind(
            id: 274877906944,
            name: "Communicator",
            licenseGuid: LicenseGuids.Communicator,
            expirationKind: ExpirationKind.OneDay);

        /// <summary>
        /// The Id is -1, so GetKindById(-1) returns this instance.
        /// </summary>
        public static readonly ApplicationKind Developer = new ApplicationKind(
            id: -1,
            name: "Developer",
            licenseGuid: LicenseGuids.Developer);

        public static readonly ApplicationKind DocumentSync = new ApplicationKind(
            id: 137438953414,
            name: "DocumentSync",
            licenseGuid: LicenseGuids.DocumentSync);

        /// <summary>
        /// -2147483648 is int.MinValue; widened to the long Id it stays negative.
        /// </summary>
        public static readonly ApplicationKind ExternalAppVisoma = new ApplicationKind(
            id: -2147483648,
            name: "ExternalAppVisoma",
            licenseGuid: LicenseGuids.ExternalAppVisoma);

        /// <summary>
        /// GFIMax, NAble and InvenigateConnector all use ExpirationKind.MonitoringConnector.
        /// </summary>
        public static readonly ApplicationKind GFIMax = new ApplicationKind(
            id: 32,
            name: "GFIMax",
            licenseGuid: LicenseGuids.GFIMax,
            expirationKind: ExpirationKind.MonitoringConnector);

        public static readonly ApplicationKind INotify = new ApplicationKind(
            id: 4096,
            name: "Notify",
            licenseGuid: LicenseGuids.INotify);

        public static readonly ApplicationKind InvenigateConnector = new ApplicationKind(
            id: 128,
            name: "InvenigateConnector",
            licenseGuid: LicenseGuids.InvenigateConnector,
            expirationKind: ExpirationKind.MonitoringConnector);

        public static readonly ApplicationKind ISuite4 = new ApplicationKind(
            id: 4294967296,
            name: "ISuite4",
            licenseGuid: LicenseGuids.ISuite4);

        public static readonly ApplicationKind ISuiteAndroid3_0 = new ApplicationKind(
            id: 16384,
            name: "ISuiteAndroid3_0",
            licenseGuid: LicenseGuids.ISuiteAndroid3_0);

        public static readonly ApplicationKind iSuitePad = new ApplicationKind(
            id: 1,
            name: "iSuitePad",
            licenseGuid: LicenseGuids.iSuitePad);

        public static readonly ApplicationKind ISuiteIPad3_0 = new ApplicationKind(
            id: 65536,
            name: "ISuiteIPad3_0",
            licenseGuid: LicenseGuids.ISuiteIPad3_0);

        public static readonly ApplicationKind iSuitePhone = new ApplicationKind(
            id: 2,
            name: "iSuitePhone",
            licenseGuid: LicenseGuids.iSuitePhone);

        public static readonly ApplicationKind ISuiteIPhone3_0 = new ApplicationKind(
            id: 131072,
            name: "ISuiteIPhone3_0",
            licenseGuid: LicenseGuids.ISuiteIPhone3_0);

        public static readonly ApplicationKind ISuiteWindows3_0 = new ApplicationKind(
            id: 32768,
            name: "ISuiteWindows3_0",
            licenseGuid: LicenseGuids.ISuiteWindows3_0);

        public static readonly ApplicationKind MailScanner = new ApplicationKind(
            id: 262144,
            name: "MailScanner",
            licenseGuid: LicenseGuids.MailScanner);

        public static readonly ApplicationKind MailScannerNET = new ApplicationKind(
            id: 34359738368,
            name: "MailScannerNET",
            licenseGuid: LicenseGuids.MailScannerNET,
            requiredRight: ACCESS_VMA_MODULE);

        public static readonly ApplicationKind NAble = new ApplicationKind(
            id: 16,
            name: "NAble",
            licenseGuid: LicenseGuids.NAble,
            expirationKind: ExpirationKind.MonitoringConnector);

        public static readonly ApplicationKind PasswordManager = new ApplicationKind(
            id: 68719476736,
            name: "PasswordManager",
            licenseGuid: LicenseGuids.PasswordManager);

        public static readonly ApplicationKind ProjectFinder = new ApplicationKind(
            id: 64,
            name: "ProjectFinder",
            licenseGuid: LicenseGuids.ProjectFinder);

        public static readonly ApplicationKind RiversuiteBradefenUpdater = new ApplicationKind(
            id: 1099511627776,
            name: "RiversuiteBradefenUpdater",
            licenseGuid: LicenseGuids.RiversuiteBradefenUpdater);

        public static readonly ApplicationKind RiversuiteCveMatching = new ApplicationKind(
            id: 1073741824,
            name: "CveMatching",
            licenseGuid: LicenseGuids.RiversuiteCveMatching);

        /// <summary>
        /// RiversuiteInventory and RiversuitePro both require
        /// RIGHT_ALLOW_RIVERSUITE_INVENTORY_LOGIN, so one right value can gate more than one kind.
        /// </summary>
        public static readonly ApplicationKind RiversuiteInventory = new ApplicationKind(
            id: 16777216,
            name: "Riversuite",
            licenseGuid: LicenseGuids.RiversuiteInventory,
            expirationKind: ExpirationKind.OneDay,
            requiredRight: RIGHT_ALLOW_RIVERSUITE_INVENTORY_LOGIN);

        public static readonly ApplicationKind RiversuiteCompliance = new ApplicationKind(
            id: 67108864,
            name: "DocuBoardComplianceManagement",
            licenseGuid: LicenseGuids.RiversuiteCompliance);

        public static readonly ApplicationKind RiversuiteMonitoring = new ApplicationKind(
            id: 33554432,
            name: "DocuBoardMonitoring",
            licenseGuid: LicenseGuids.RiversuiteMonitoring,
            requiredRight: RIGHT_ALLOW_RIVERSUITE_MONITORING_LOGIN);

        public static readonly ApplicationKind RiversuiteRFlow = new ApplicationKind(
            id: 33554433,
            name: "RiversuiteRFlow",
            licenseGuid: LicenseGuids.RiversuiteRFlow);

        public static readonly ApplicationKind RiversuiteSupRemo = new ApplicationKind(
            id: 33554434,
            name: "RiversuiteSupRemo",
            licenseGuid: LicenseGuids.RiversuiteSupRemo);

        public static readonly ApplicationKind RiversuiteDirectNowRealtimeConnection = new ApplicationKind(
            id: 33554435,
            name: "RiversuiteDirectNowRealtimeConnection",
            licenseGuid: LicenseGuids.RiversuiteDirectNowRealtimeConnection);

        public static readonly ApplicationKind RiversuiteN13Module = new ApplicationKind(
            id: 549755813888,
            name: "RiversuiteN13Module",
            licenseGuid: LicenseGuids.RiversuiteN13Module);

        public static readonly ApplicationKind RiversuitePro = new ApplicationKind(
            id: 8589934592,
            name: "Riversuite Pro",
            licenseGuid: LicenseGuids.RiversuitePro,
            requiredRight: RIGHT_ALLOW_RIVERSUITE_INVENTORY_LOGIN);

        /// <summary>
        /// The literal 2838461723 exceeds int.MaxValue and is typed uint, so widening it to long
        /// keeps the positive value 2838461723.
        /// </summary>
        public static readonly ApplicationKind RiversuiteDeveloper = new ApplicationKind(
            id: unchecked((long)2838461723),
            name: "RiversuiteDeveloper",
            licenseGuid: LicenseGuids.RiversuiteDeveloper);

        public static readonly ApplicationKind RiversuiteMobile = new ApplicationKind(
            id: 43152646486,
            name: "RiversuiteMobile",
            licenseGuid: LicenseGuids.RiversuiteMobile);

        public static readonly ApplicationKind RiversuiteOnline = new ApplicationKind(
            id: 15432465116546,
            name: "RiversuiteOnline",
            licenseGuid: LicenseGuids.RiversuiteOnline,
            expirationKind: ExpirationKind.FromUserProfile,
            requiredRight: RIGHT_ALLOW_RIVERSUITE_MONITORING_LOGIN);

        /// <summary>
        /// ServiceBoard is the only kind that sets licenseUsageKind or disallowingRight; every
        /// other kind gets the enum's default LicenseUsageKind and a null DisallowingRight.
        /// </summary>
        public static readonly ApplicationKind ServiceBoard = new ApplicationKind(
            id: 524288,
            name: "Service-Board",
            licenseGuid: LicenseGuids.ServiceBoard,
            expirationKind: ExpirationKind.OneDay,
            licenseUsageKind: LicenseUsageKind.PerUser,
            disallowingRight: RIGHT_DISALLOW_SERVICEBOARD_LOGIN);

        /// <summary>
        /// ServiceBoardOnline, WebCart and WebSuitePro share one CustomerLoginLicenseGuid and
        /// FromSettings expiration; equality ignores CustomerLoginLicenseGuid, so sharing it does
        /// not make them equal.
        /// </summary>
        public static readonly ApplicationKind ServiceBoardOnline = new ApplicationKind(
            id: 8388608,
            name: "Service-Board Online",
            licenseGuid: LicenseGuids.ServiceBoardOnline,
            customerLoginLicenseGuid: LicenseGuids.WebSuiteProExternalConnect,
            expirationKind: ExpirationKind.FromSettings);

        public static readonly ApplicationKind SmallRiverSuiteInventoryForDalrotia = new ApplicationKind(
            id: 17179869184,
            name: "SmallRiverSuiteInventoryForDalrotia",
            licenseGuid: LicenseGuids.SmallRiverSuiteInventoryForDalrotia);

        public static readonly ApplicationKind TANSSInterface = new ApplicationKind(
            id: 536870912,
            name: "TANSSInterface",
            licenseGuid: LicenseGuids.TANSSInterface);

        public static readonly ApplicationKind TapiServer = new ApplicationKind(
            id: 137438953472,
            name: "TapiServer",
            licenseGuid: LicenseGuids.TapiServer,
            expirationKind: ExpirationKind.OneDay);

        public static readonly ApplicationKind WebCart = new ApplicationKind(
            id: 268435456,
            name: "WebCart",
            licenseGuid: LicenseGuids.WebCart,
            customerLoginLicenseGuid: LicenseGuids.WebSuiteProExternalConnect,
            expirationKind: ExpirationKind.FromSettings);

        public static readonly ApplicationKind WebSuitePro = new ApplicationKind(
            id: 4,
            name: "WebSuitePro",
            licenseGuid: LicenseGuids.WebSuitePro,
            customerLoginLicenseGuid: LicenseGuids.WebSuiteProExternalConnect,
            expirationKind: ExpirationKind.FromSettings);

        /// <summary>
        /// Being private, this constructor lets no instances exist beyond the static fields above.
        /// </summary>
        private ApplicationKind(
            long id,
            string name,
            Guid licenseGuid,
            Guid? customerLoginLicenseGuid = null,
            ExpirationKind? expirationKind = null,
            int? requiredRight = null,
            LicenseUsageKind? licenseUsageKind = null,
            int? disallowingRight = null)
        {
            Id = id;
            Name = name;
            LicenseGuid = licenseGuid;
            CustomerLoginLicenseGuid = customerLoginLicenseGuid;
            // GetValueOrDefault turns an omitted expirationKind into the enum's zero value, so the
            // property is never null even though the parameter is nullable; LicenseUsageKind is
            // handled the same way below.
            ExpirationKind = expirationKind.GetValueOrDefault();
            // RequiredRight and DisallowingRight, by contrast, keep null to mean no right applies.
            RequiredRight = requiredRight;
            DisallowingRight = disallowingRight;
            LicenseUsageKind = licenseUsageKind.GetValueOrDefault();
        }

        public long Id { get; }

        public string Name { get; }

        public Guid LicenseGuid { get; }

        public Guid? CustomerLoginLicenseGuid { get; }

        public ExpirationKind ExpirationKind { get; }

        public int? RequiredRight { get; }

        public int? DisallowingRight { get; }

        public LicenseUsageKind LicenseUsageKind { get; }

        public static List<ApplicationKind> GetAllKinds()
        {
            // Copies the cached list so callers can add or remove entries without changing what
            // later lookups scan; the ApplicationKind objects themselves are shared.
            return new List<ApplicationKind>(_getAll.Value);
        }

        private static List<ApplicationKind> GetAllKindsInternal()
        {
            // Reflection returns every public static field, which here are exactly the
            // ApplicationKind instances; a public static field of another type would make this
            // cast throw InvalidCastException on first use. Reflection does not promise
            // declaration order, so the list order is not guaranteed.
            return typeof(ApplicationKind).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Select(f => (ApplicationKind)f.GetValue(null)).ToList();
        }

        public static ApplicationKind GetKindByLicenseGuid(string guid)
        {
            // Guid.Parse runs inside the predicate, so a null or malformed string throws instead
            // of yielding null; IsLicenseGuidValid guards against that with TryParse first. Parse
            // accepts several textual formats, so braced and plain forms of one GUID find the same
            // kind.
            return GetAllKinds().FirstOrDefault(f => f.LicenseGuid == Guid.Parse(guid));
        }

        public static ApplicationKind GetKindById(long id)
        {
            // Returns null when no kind has the Id; if Ids repeated, the first in reflection order
            // would win.
            return GetAllKinds().FirstOrDefault(f => f.Id == id);
        }

        public static ApplicationKind GetKindByFieldName(string fieldName)
        {
            // Matching is on the C# field name and is case-sensitive, e.g. "ServiceBoard" finds a
            // kind but "Service-Board", its Name, does not.
            FieldInfo field = typeof(ApplicationKind).GetField(fieldName, BindingFlags.Public | BindingFlags.Static);
            if (field == null)
            {
                // Unlike the other lookups, a miss throws rather than returning null.
                throw new Exception("There is no application kind with id \"" + fieldName + "\".");
            }
            return (ApplicationKind)field.GetValue(null);
        }

        public static bool IsLicenseGuidValid(string guid)
        {
            Guid g;
            // The TryParse guard makes null or malformed input return false instead of the
            // exception GetKindByLicenseGuid would raise.
            if (!Guid.TryParse(guid, out g))
            {
                return false;
            }
            return GetKindByLicenseGuid(guid) != null;
        }

        /// <summary>
        /// Lazy defers the reflection scan until first use, after the static fields above have been
        /// assigned, and its default mode runs the one-time build safely across threads.
        /// </summary>
        private static readonly Lazy<List<ApplicationKind>> _getAll = new Lazy<List<ApplicationKind>>(GetAllKindsInternal);

        public override bool Equals(object obj)
        {
            // A null or a non-ApplicationKind object becomes null through as and compares unequal.
            return Equals(obj as ApplicationKind);
        }

        public bool Equals(ApplicationKind other)
        {
            // Only LicenseGuid is compared, so two kinds with different Id or Name but the same
            // license GUID are equal. The null test goes through the overloaded != operator, which
            // EqualityComparer settles by its own null check without calling back into this
            // method.
            return other != null &&
                   LicenseGuid.Equals(other.LicenseGuid);
        }

        public override int GetHashCode()
        {
            // Hashes the same field Equals compares, so equal kinds always hash alike; the
            // constant offset does not change that.
            return -737073652 + LicenseGuid.GetHashCode();
        }

        public static bool operator ==(ApplicationKind left, ApplicationKind right)
        {
            // EqualityComparer.Default treats two nulls as equal and one null as unequal, and
            // otherwise defers to Equals(ApplicationKind).
            return EqualityComparer<ApplicationKind>.Default.Equals(left, right);
        }

        public static bool operator !=(ApplicationKind left, ApplicationKind right)
        {
            return !(left == right);
        }
    }
}
