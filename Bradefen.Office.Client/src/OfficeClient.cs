/*
 * Exposes a remote licensing web API as typed async methods: each builds an HttpRequestMessage
 * with a rooted path, usually with a JSON body, and hands it to SendRequest on one shared
 * HttpClient. SendRequest returns the response only when the status matches the expected code,
 * which every caller sets to 200 OK. Otherwise it reads an optional "error" string from the body,
 * maps the status to an OfficeError through an optional per-endpoint translator, and throws
 * OfficeException. Each public method wraps any other exception raised inside its try block in an
 * OfficeException with its own message, but lets OfficeExceptions pass through unchanged, so
 * callers deal with one exception type. Most bodies are serialized with SimpleJson, whose
 * process-wide strategy the constructor sets, while the BitdefenderCall path uses Newtonsoft.Json.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Bradefen.Office.Client.Data.Actions;
using Bradefen.Office.Client.Data.Actions.Dalrotia;
using Bradefen.Office.Client.Data.Actions.Bitdefender;
using Bradefen.Office.Client.Data.Actions.Bitdefender.Response;
using Bradefen.Office.Client.Data.Actions.CustomDatas;
using Bradefen.Office.Client.Data.Actions.GData;
using Bradefen.Office.Client.Data.Actions.Twinverify;
using Bradefen.Office.Client.Data.Actions.Twinverify.RequestHelperObjects;
using Bradefen.Office.Client.Data.Entities;
using Bradefen.Office.Client.Data.Entities.Bitdefender;
using Bradefen.Office.Client.Data.Entities.WinGet;
using Bradefen.Office.Client.Internal;
using Bradefen.Office.Client.Licensing;
using Newtonsoft.Json;

namespace Bradefen.Office.Client
{
    /// <summary>
    /// One instance serves both interfaces, so the Bitdefender members share the same HttpClient,
    /// base address, Accept-Language header and SendRequest error handling as every other call.
    /// </summary>
    public class OfficeClient : IOfficeClient, IOfficeClientBitdefender
    {
        /// <summary>
        /// Created once in the constructor and reused for every request, so BaseAddress, proxy and
        /// default headers are fixed for the lifetime of this instance.
        /// </summary>
        private readonly HttpClient _client;

        public async Task<BitdefenderPartner> SaveOrUpdateBitdefenderPartner(SaveOrUpdateBitdefenderPartnerActionRequest request)
        {
            // The Bitdefender wrappers only pick the HTTP verb and the relative path;
            // serialization, the hardware id header and error wrapping all happen in
            // BitdefenderCall.
            return await BitdefenderCall<BitdefenderPartner>(HttpMethod.Post, "partners", request);
        }

        public async Task<BitdefenderDeletionResponse> DeleteBitdefenderPartner(BitdefenderBaseActionRequest request)
        {
            // DELETE still carries the serialized request as a JSON body, because BitdefenderCall
            // attaches content whenever the request object is non-null, regardless of the verb.
            return await BitdefenderCall<BitdefenderDeletionResponse>(HttpMethod.Delete, $"partners/{request.Id}", request);
        }

        public async Task<BitdefenderPartner> GetBitdefenderPartner(BitdefenderBaseActionRequest request)
        {
            return await BitdefenderCall<BitdefenderPartner>(HttpMethod.Get, $"partners/{request.Id}", request);
        }

        public async Task<BitdefenderInstallationDTO> GetBitdefenderInstallationPackage(BitdefenderBaseActionRequest request)
        {
            // The path is fixed and does not use request.Id, but the request object is still sent
            // as the body and still supplies the X-Hardware-Id header.
            return await BitdefenderCall<BitdefenderInstallationDTO>(HttpMethod.Get, $"partners/installation-package", request);
        }

        /// <summary>
        /// Serializes requestObject with Newtonsoft.Json, sends it under the "/bitdefender/"
        /// prefix, and deserializes a 200 OK body into TResult. A null requestObject sends no body
        /// and no hardware id header.
        /// </summary>
        private async Task<TResult> BitdefenderCall<TResult>(HttpMethod method, string endpoint, object requestObject = null)
        {
            try
            {
                // The leading slash roots the path, so any path segment in the configured base url
                // is replaced rather than extended.
                var request = new HttpRequestMessage(method, $"/bitdefender/{endpoint}");

                if (requestObject != null)
                {
                    var json = JsonConvert.SerializeObject(requestObject);
                    request.Content = new StringContent(json, Encoding.UTF8, "application/json");

                    // Only request objects that are BitdefenderBaseActionRequest instances get the
                    // X-Hardware-Id header; any other object is sent as a body without it.
                    if (requestObject is BitdefenderBaseActionRequest bitdefenderBaseActionRequest)
                    {
                        request.Headers.Add("X-Hardware-Id", bitdefenderBaseActionRequest.HardwareIds);
                    }
                }

                // No status translator is passed, so a failed Bitdefender call surfaces as
                // OfficeError.BadRequest for 400 and OfficeError.Unspecified for every other
                // non-200 status.
                var response = await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
                var data = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // Deserialization failures occur inside the try block and are therefore reported
                // as the generic Bitdefender OfficeException, with the parser exception as its
                // inner exception.
                return JsonConvert.DeserializeObject<TResult>(data);
            }
            catch (Exception ex) when (ex is not OfficeException)
            {
                throw new OfficeException("Error while calling bitdefender endpoint.", ex);
            }
        }

        /// <summary>
        /// Holds the url exactly as passed to the constructor; requests themselves use the
        /// HttpClient BaseAddress built from it.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// The parameterless and proxy-only constructors both chain to the main constructor with
        /// the built-in default address.
        /// </summary>
        public OfficeClient()
            : this("https://licensing.example/", null)
        {
        }

        public OfficeClient(string url)
            : this(url, null)
        {
        }

        public OfficeClient(IWebProxy proxy)
            : this("https://licensing.example/", proxy)
        {
        }

        /// <summary>
        /// All other constructors end here, so url validation, serializer setup and client creation
        /// happen in one place.
        /// </summary>
        public OfficeClient(string url, IWebProxy proxy)
        {
            // Validation runs before any state is touched, so an empty or whitespace url fails
            // before Url or the HttpClient are assigned.
            Guard.NotNullOrWhiteSpace(url, nameof(url));

            Url = url;
            // This assigns a static SimpleJson setting, so every construction resets the strategy
            // used by all SimpleJson calls in the process, not just those made by this instance.
            SimpleJson.CurrentJsonSerializerStrategy = new LowerCasePocoJsonSerializerStrategy();

            // A null proxy leaves the handler's default proxy behaviour in place; a supplied proxy
            // applies to every request of this client.
            var handler = new HttpClientHandler
            {
                Proxy = proxy
            };

            // Every request path in this class starts with "/", so combining it with this
            // BaseAddress keeps only scheme, host and port; for example, a base of host/api/ with
            // "/Ping" resolves to host/Ping.
            _client = new HttpClient(handler)
            {
                BaseAddress = new Uri(url)
            };
            // The culture is read once here, so changing CurrentUICulture later does not change
            // the Accept-Language header sent by this instance.
            _client.DefaultRequestHeaders.AcceptLanguage.Add(new StringWithQualityHeaderValue(GetCurrentCulture()));
        }

        private string GetCurrentCulture()
        {
            var cultureName = CultureInfo.CurrentUICulture?.Name;
            // The invariant culture has an empty Name, which falls back to "en-US"; a culture such
            // as "de-DE" is sent unchanged.
            return string.IsNullOrWhiteSpace(cultureName) ? "en-US" : cultureName;
        }

        public async Task TestConnection()
        {
            try
            {
                // The connectivity check posts to "/Ping" without a body and expects both status
                // 200 and a specific reply body.
                var request = new HttpRequestMessage(HttpMethod.Post, "/Ping");

                var response = await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
                var data = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                // The comparison is exact and case-sensitive with no trimming, so a reply of
                // "pong" or "Pong" followed by a newline is treated as a failure and its text is
                // included in the message.
                if (data != "Pong")
                {
                    throw new OfficeException("Beim Testen der Verbindung zum Lizenzserver ist ein Fehler aufgetreten." + Environment.NewLine +
                                              "Der Lizenzserver hat nicht mit dem erwarteten \"Pong\" geantwortet, sondern mit: " + data);
                }
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Testen der Verbindung zum Lizenzserver ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task<string> GetLicense(HardwareId hardwareId, int versionNumber, GetLicenseAdditionalData data = null)
        {
            try
            {
                // The version is appended as a query value; for versionNumber 3 the path ends in
                // "?version=3".
                var request = new HttpRequestMessage(HttpMethod.Post, $"/Licenses/{hardwareId.ToUrlEncodedString()}?version={versionNumber}");

                // The body is optional: with null data the POST is sent without content.
                if (data != null)
                {
                    request.Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json");
                }

                // This endpoint distinguishes unknown, fully blocked and single blocked hardware
                // ids through 404, 409 and 423, mapped by TranslateGetLicenseErrorStatusCodes.
                var response = await SendRequest(request, HttpStatusCode.OK, TranslateGetLicenseErrorStatusCodes).ConfigureAwait(false);
                // The license is returned as the raw response text; nothing here parses or checks
                // it.
                return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Abfragen der Lizenz vom Lizenzserver ist ein Fehler aufgetreten.", ex);
            }
        }

        /// <summary>
        /// Used only when the status is neither 200 nor 400; any status not listed maps to
        /// OfficeError.Unspecified.
        /// </summary>
        private OfficeError TranslateGetLicenseErrorStatusCodes(HttpStatusCode statusCode)
        {
            switch (statusCode)
            {
                case HttpStatusCode.NotFound:
                    return OfficeError.GetLicense_UnknownHardwareId;
                case HttpStatusCode.Conflict:
                    return OfficeError.GetLicense_AllHardwareIdsAreBlocked;
                case HttpStatusCode.Locked:
                    return OfficeError.GetLicense_HardwareIdBlocked;
                default:
                    return OfficeError.Unspecified;
            }
        }

        public async Task<Account> RegisterForTrial(byte[] licenseGuidSha256Hash, RegisterForTrialLicenseActionRequest data)
        {
            try
            {
                // Each byte becomes two upper-case hex digits with no separator; bytes 0x0A and
                // 0xFF give "0AFF", so a 32-byte hash gives a 64-character path segment.
                var hash = string.Join(string.Empty, licenseGuidSha256Hash.Select(b => b.ToString("X2")));

                var request = new HttpRequestMessage(HttpMethod.Post, $"/Licenses/Trial/{hash}/Register")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                // Only 404 has a dedicated error for this endpoint; see
                // TranslateRegisterForTrialErrorStatusCodes.
                var response = await SendRequest(request, HttpStatusCode.OK, TranslateRegisterForTrialErrorStatusCodes).ConfigureAwait(false);
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // The Account is deserialized with SimpleJson, so it follows the serializer
                // strategy set in the constructor.
                return SimpleJson.DeserializeObject<Account>(content);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Registrieren für eine Testlizenz ist ein Fehler aufgetreten.", ex);
            }
        }

        private OfficeError TranslateRegisterForTrialErrorStatusCodes(HttpStatusCode statusCode)
        {
            return statusCode == HttpStatusCode.NotFound
                ? OfficeError.RegisterForTrial_LicenseNotValidForTrial
                : OfficeError.Unspecified;
        }

        public async Task SaveAnalyticEvents(SaveAnalyticEventsActionRequest data)
        {
            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/Analytics/Events")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                // Success is judged by the status code alone; the response body is not read.
                await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Speichern von Events ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task<Account> ResellerRegister(string username, string password, ResellerRegisterActionRequest data)
        {
            // These checks run before the try block, so whatever they throw is not wrapped in the
            // reseller OfficeException.
            Guard.NotNullOrWhiteSpace(username, nameof(username));
            Guard.NotNullOrWhiteSpace(password, nameof(password));
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/Licenses/Reseller/Register")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };
                // Unlike the CustomData methods, credentials are mandatory here, so the Basic
                // header is always present.
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic", CreateBasicAuthHeaderValue(username, password));

                var response = await SendRequest(request, HttpStatusCode.OK, TranslateResellerRegisterErrorStatusCodes).ConfigureAwait(false);
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return SimpleJson.DeserializeObject<Account>(content);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Speichern von Reseller-Lizenzen ist ein Fehler aufgetreten.", ex);
            }
        }

        /// <summary>
        /// 404 and 409 let the caller tell an unknown license from an account that already exists;
        /// other failing statuses map to Unspecified.
        /// </summary>
        private OfficeError TranslateResellerRegisterErrorStatusCodes(HttpStatusCode statusCode)
        {
            switch (statusCode)
            {
                case HttpStatusCode.NotFound:
                    return OfficeError.ResellerRegister_LicenseNotFound;
                case HttpStatusCode.Conflict:
                    return OfficeError.ResellerRegister_AccountAlreadyCreated;
                default:
                    return OfficeError.Unspecified;
            }
        }

        public async Task SaveDalrotiaOTCInformation(SaveDalrotiaOTCInformationActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/Dalrotia/OTC/Information")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                // A 404 from this endpoint becomes OfficeError.DalrotiaOTC_UnknownHardwareId
                // through the translator.
                await SendRequest(request, HttpStatusCode.OK, TranslateDalrotiaOTCInformationErrorStatusCodes).ConfigureAwait(false);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Speichern der Dalrotia OTC Informationen ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task RefreshDalrotiaOTCActivationDate(RefreshDalrotiaOTCActivationDateActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/Dalrotia/OTC/ActivationDate")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                // This shares the OTC information translator, so a 404 here also reports
                // DalrotiaOTC_UnknownHardwareId.
                await SendRequest(request, HttpStatusCode.OK, TranslateDalrotiaOTCInformationErrorStatusCodes).ConfigureAwait(false);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Aktualisieren der OTC Aktivierungsdaten ist ein Fehler aufgetreten.", ex);
            }
        }

        /// <summary>
        /// Shared by SaveDalrotiaOTCInformation and RefreshDalrotiaOTCActivationDate, so changing
        /// the mapping affects both endpoints.
        /// </summary>
        private OfficeError TranslateDalrotiaOTCInformationErrorStatusCodes(HttpStatusCode statusCode)
        {
            return statusCode == HttpStatusCode.NotFound
                ? OfficeError.DalrotiaOTC_UnknownHardwareId
                : OfficeError.Unspecified;
        }

        /// <summary>
        /// Returns false for 200 and true for 409. Any other failure still throws, so callers must
        /// not read an exception as "not revoked".
        /// </summary>
        public async Task<bool> HasRevokedDalrotiaLicense(string hardwareId)
        {
            Guard.NotNullOrWhiteSpace(hardwareId, nameof(hardwareId));

            try
            {
                // Parsing happens inside the try block, so a parse failure that is not an
                // OfficeException is reported as the license check error.
                var parsedHardwareId = HardwareId.Parse(hardwareId);
                var request = new HttpRequestMessage(HttpMethod.Get, $"/Dalrotia/OTC/Revoked/{parsedHardwareId.ToUrlEncodedString()}");

                // The response body is ignored; a 200 status alone means the license is not
                // revoked.
                await SendRequest(request, HttpStatusCode.OK, TranslateRevokedDalrotiaLicenseErrorStatusCodes).ConfigureAwait(false);
                return false;
            }
            catch (OfficeException ex) when (ex.Error == OfficeError.DalrotiaOTC_LicenseRevoked)
            {
                return true;
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Prüfen der Dalrotia Lizenzen ist ein Fehler aufgetreten.", ex);
            }
        }

        private OfficeError TranslateRevokedDalrotiaLicenseErrorStatusCodes(HttpStatusCode statusCode)
        {
            // Here 409 signals revocation, which HasRevokedDalrotiaLicense treats as a normal
            // result rather than an error.
            return statusCode == HttpStatusCode.Conflict
                ? OfficeError.DalrotiaOTC_LicenseRevoked
                : OfficeError.Unspecified;
        }

        public async Task SaveZenvirixUserStatistics(SaveZenvirixUserStatisticActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/Zenvirix/UserStatistics")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                // A 404 reports OfficeError.ZenvirixUserStatistic_UnknownHardwareId; nothing is
                // returned on success.
                await SendRequest(request, HttpStatusCode.OK, TranslateZenvirixUserStatisticErrorStatusCodes).ConfigureAwait(false);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Speichern der Statistik ist ein Fehler aufgetreten.", ex);
            }
        }

        private OfficeError TranslateZenvirixUserStatisticErrorStatusCodes(HttpStatusCode statusCode)
        {
            return statusCode == HttpStatusCode.NotFound
                ? OfficeError.ZenvirixUserStatistic_UnknownHardwareId
                : OfficeError.Unspecified;
        }

        public async Task SaveGDataCustomerStatistics(SaveGDataCustomerStatisticsActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/GData/CustomerStatistics")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                // A 404 reports OfficeError.GDataCustomerStatistics_UnknownHardwareId; the body of
                // a 200 response is not read.
                await SendRequest(request, HttpStatusCode.OK, TranslateGDataCustomerStatisticErrorStatusCodes).ConfigureAwait(false);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Speichern der Statistik ist ein Fehler aufgetreten.", ex);
            }
        }

        private OfficeError TranslateGDataCustomerStatisticErrorStatusCodes(HttpStatusCode statusCode)
        {
            return statusCode == HttpStatusCode.NotFound
                ? OfficeError.GDataCustomerStatistics_UnknownHardwareId
                : OfficeError.Unspecified;
        }

        public async Task SaveCometCustomerStatistic(SaveCometCustomerStatisticActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/Backup/SaveOrUpdateCometCustomerStatistic")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                // A 404 maps to OfficeError.CometBackupCustomerStatistic_UnknownHardwareId, the
                // same code CreateCometCompanyAccount reports for its 404.
                await SendRequest(request, HttpStatusCode.OK, TranslateSaveCometCustomerStatisticErrorStatusCodes).ConfigureAwait(false);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Speichern der Statistik ist ein Fehler aufgetreten.", ex);
            }
        }

        private OfficeError TranslateSaveCometCustomerStatisticErrorStatusCodes(HttpStatusCode statusCode)
        {
            return statusCode == HttpStatusCode.NotFound
                ? OfficeError.CometBackupCustomerStatistic_UnknownHardwareId
                : OfficeError.Unspecified;
        }

        public async Task<CometCustomerData> GetCometCustomerData(GetCometCustomerDataActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                // Reading data still uses POST because the lookup criteria travel in the JSON
                // body.
                var request = new HttpRequestMessage(HttpMethod.Post, "/Backup/GetCometCustomerData")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                // Without a translator, failures surface only as OfficeError.BadRequest for 400 or
                // Unspecified for anything else.
                var response = await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return SimpleJson.DeserializeObject<CometCustomerData>(content);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Laden der Statistik ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task<bool> SaveCometCustomerData(SaveCometCustomerDataActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/Backup/SaveCometCustomerData")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                var response = await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // The body is expected to be a JSON boolean such as true or false, which becomes
                // the method's result.
                return SimpleJson.DeserializeObject<bool>(content);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Speichern der Daten ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task<CometCustomerStatistic> GetCometCustomerStatistic(GetCometCustomerStatisticActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/Backup/GetCometCustomerStatistic")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                var response = await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return SimpleJson.DeserializeObject<CometCustomerStatistic>(content);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Speichern der Daten ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task<int> GetOwnCustomerI3D(GetOwnCustomerI3DActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/Backup/GetOwnCustomerI3D")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                var response = await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // The body is expected to be a bare JSON number, deserialized directly into the
                // returned int.
                return SimpleJson.DeserializeObject<int>(content);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Laden der Daten ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task<CometCustomerData> GetCometCustomerDataByHardwareId(GetCometCustomerDataByHardwareIdActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/Backup/GetCometCustomerDataByHardwareId")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                var response = await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return SimpleJson.DeserializeObject<CometCustomerData>(content);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Laden der Daten ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task<bool> CreateCometCompanyAccount(CreateCometAccountActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/Backup/CreateCometCompanyAccount")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                // This translator reuses the Comet statistic unknown-hardware-id error for 404 and
                // adds a dedicated code for 409.
                var response = await SendRequest(request, HttpStatusCode.OK, TranslateCreateCometCompanyAccountErrorStatusCodes).ConfigureAwait(false);
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return SimpleJson.DeserializeObject<bool>(content);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Error while creating RMM Backup Account", ex);
            }
        }

        /// <summary>
        /// The 404 case intentionally returns the same OfficeError as the Comet statistic endpoint,
        /// so callers cannot tell the two endpoints apart by error code alone.
        /// </summary>
        private OfficeError TranslateCreateCometCompanyAccountErrorStatusCodes(HttpStatusCode statusCode)
        {
            switch (statusCode)
            {
                case HttpStatusCode.NotFound:
                    return OfficeError.CometBackupCustomerStatistic_UnknownHardwareId;
                case HttpStatusCode.Conflict:
                    return OfficeError.RmmAccountCreation;
                default:
                    return OfficeError.Unspecified;
            }
        }

        public async Task<string> GetGDataReferenceNumberRequest(GetGDataReferenceNumberActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/GData/ReferenceNumber")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                var response = await SendRequest(request, HttpStatusCode.OK, TranslateGetGDataReferenceNumberErrorStatusCodes).ConfigureAwait(false);
                return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Abfragen einer Referenznummer ist ein Fehler aufgetreten.", ex);
            }
        }

        private OfficeError TranslateGetGDataReferenceNumberErrorStatusCodes(HttpStatusCode statusCode)
        {
            return statusCode == HttpStatusCode.NotFound
                ? OfficeError.GDataReferenceNumber_UnknownHardwareId
                : OfficeError.Unspecified;
        }

        public async Task<CustomData> SaveCustomData(string username, string password, string category, SaveCustomDataActionRequest data)
        {
            // Username and password are not checked here because authentication is optional for
            // CustomData calls; see CreateOptionalAuthHeader.
            Guard.NotNullOrWhiteSpace(category, nameof(category));
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, $"/CustomData/{category}")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };
                // When either credential is null this assigns null and the request goes out with
                // no Authorization header.
                request.Headers.Authorization = CreateOptionalAuthHeader(username, password);

                var response = await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return SimpleJson.DeserializeObject<CustomData>(content);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Speichern der Daten ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task<CustomData> UpdateCustomData(string username, string password, string category, int id, UpdateCustomDataActionRequest data)
        {
            Guard.NotNullOrWhiteSpace(category, nameof(category));
            // Ids must be positive; the same check guards the delete and restore calls that share
            // the category/id path.
            Guard.NotZeroOrNegative(id, nameof(id));
            Guard.NotNull(data, nameof(data));

            try
            {
                // Updates use POST on the id path, while DeleteCustomData uses DELETE and
                // RestoreCustomData uses PUT on that same path, so the verb alone selects the
                // operation.
                var request = new HttpRequestMessage(HttpMethod.Post, $"/CustomData/{category}/{id}")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };
                request.Headers.Authorization = CreateOptionalAuthHeader(username, password);

                var response = await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return SimpleJson.DeserializeObject<CustomData>(content);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Aktualisieren der Daten ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task DeleteCustomData(string username, string password, string category, int id)
        {
            Guard.NotNullOrWhiteSpace(category, nameof(category));
            Guard.NotZeroOrNegative(id, nameof(id));

            try
            {
                // Deletion sends no body; success is judged only by the 200 status.
                var request = new HttpRequestMessage(HttpMethod.Delete, $"/CustomData/{category}/{id}");
                request.Headers.Authorization = CreateOptionalAuthHeader(username, password);

                await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Löschen der Daten ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task RestoreCustomData(string username, string password, string category, int id)
        {
            Guard.NotNullOrWhiteSpace(category, nameof(category));
            Guard.NotZeroOrNegative(id, nameof(id));

            try
            {
                // Restoring is a PUT without a body on the same path that DeleteCustomData targets
                // with DELETE.
                var request = new HttpRequestMessage(HttpMethod.Put, $"/CustomData/{category}/{id}");
                request.Headers.Authorization = CreateOptionalAuthHeader(username, password);

                await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Wiederherstellen der Daten ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task<List<CustomData>> GetCustomData(string username, string password, string category, bool includeDeleted, bool includeInvisible)
        {
            Guard.NotNullOrWhiteSpace(category, nameof(category));

            try
            {
                // The booleans are interpolated with their default string form, so the query reads
                // "includeDeleted=True&includeInvisible=False" for true and false.
                var request = new HttpRequestMessage(HttpMethod.Get, $"/CustomData/{category}?includeDeleted={includeDeleted}&includeInvisible={includeInvisible}");
                request.Headers.Authorization = CreateOptionalAuthHeader(username, password);

                var response = await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return SimpleJson.DeserializeObject<List<CustomData>>(content);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Laden der Daten ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task<string> QueryCustomData(string username, string password, string category, string query, CustomDataQueryActionRequest data)
        {
            Guard.NotNullOrWhiteSpace(category, nameof(category));
            Guard.NotNullOrWhiteSpace(query, nameof(query));
            Guard.NotNull(data, nameof(data));

            try
            {
                // The query name becomes a path segment and the JSON body carries its parameters;
                // the result is returned as raw response text for the caller to interpret.
                var request = new HttpRequestMessage(HttpMethod.Post, $"/CustomData/{category}/Query/{query}")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };
                request.Headers.Authorization = CreateOptionalAuthHeader(username, password);

                var response = await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
                return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Abfragen der Daten ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task<List<TwinverifyUserReturnObject>> SaveTwinverifyUserData(SaveTwinverifyUserWithSpecialRealmActionRequest withSpecialRealm)
        {
            Guard.NotNull(withSpecialRealm, nameof(withSpecialRealm));

            try
            {
                // The Twinverify methods post to endpoints whose names differ from the method
                // names; callers only see the method names, so the paths must be kept in step with
                // the server.
                var request = new HttpRequestMessage(HttpMethod.Post, "/Twinverify/SaveAuthlogicsUserData")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(withSpecialRealm), Encoding.UTF8, "application/json")
                };

                var response = await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return SimpleJson.DeserializeObject<List<TwinverifyUserReturnObject>>(content);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Übermitteln der Userdaten ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task<List<string>> DeleteTwinverifyUserData(DeleteTwinverifyUserDataActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/Twinverify/DeleteAuthlogicsUserData")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                var response = await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
                var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // The body is deserialized as a list of strings; the list is returned as received.
                return SimpleJson.DeserializeObject<List<string>>(content);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Übermitteln der Userdaten ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task ResendTwinverifyPinGridMail(ResendTwinverifyPinGridMailUserDataActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/Twinverify/ResendAuthlogicsPinGridMail")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                // Only the status code is checked; the mail resend returns nothing to the caller.
                await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Übermitteln der Userdaten ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task ActivatePushForTwinverifyUser(ActivatePushForTwinverifyUserActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/Twinverify/ActivatePushForAuthlogicsUser")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Übermitteln der Userdaten ist ein Fehler aufgetreten.", ex);
            }
        }

        public async Task SaveTwinverifyCustomerStatistics(SaveTwinverifyCustomerStatisticsActionRequest data)
        {
            Guard.NotNull(data, nameof(data));

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Post, "/Twinverify/SaveAuthlogicsCustomerStatistics")
                {
                    Content = new StringContent(SimpleJson.SerializeObject(data), Encoding.UTF8, "application/json")
                };

                await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("Beim Speichern der Statistik ist ein Fehler aufgetreten.", ex);
            }
        }

        /// <summary>
        /// Every endpoint in this class goes through here. A matching status returns the response
        /// for the caller to read. Any other status always throws OfficeException, whose message
        /// comes from the body's "error" field or, failing that, names the status code.
        /// </summary>
        private async Task<HttpResponseMessage> SendRequest(HttpRequestMessage request, HttpStatusCode expectedStatusCode, Func<HttpStatusCode, OfficeError> statusCodeErrorTranslator = null)
        {
            Guard.NotNull(request, nameof(request));

            var response = await _client.SendAsync(request).ConfigureAwait(false);
            // The response is returned unread, so the caller owns reading its content.
            if (response.StatusCode == expectedStatusCode)
                return response;

            string errorMessage = null;
            // The body is read only on failure, to recover a server-supplied message; an empty or
            // whitespace body skips parsing and leaves errorMessage null.
            var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (!string.IsNullOrWhiteSpace(content))
            {
                var errorData = (IDictionary<string, object>)SimpleJson.DeserializeObject(content);
                // The message is used only when "error" exists and holds a string; a missing key
                // or a non-string value leaves errorMessage null.
                errorMessage = errorData.TryGetValue("error", out var error) ? error as string : null;
            }

            var officeError = OfficeError.Unspecified;
            // 400 is checked before the translator, so BadRequest wins even for endpoints whose
            // translator maps other codes; translators never see a 400.
            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                officeError = OfficeError.BadRequest;
            }
            else if (statusCodeErrorTranslator != null)
            {
                // Without a translator every non-200, non-400 status stays
                // OfficeError.Unspecified.
                officeError = statusCodeErrorTranslator(response.StatusCode);
            }

            // The fallback message names the status, for example "StatusCode: NotFound" for a 404
            // whose body carried no "error" text.
            throw new OfficeException(errorMessage ?? $"Unexpected error during request. StatusCode: {response.StatusCode}", officeError);
        }

        private static AuthenticationHeaderValue CreateOptionalAuthHeader(string username, string password)
        {
            // Credentials count as absent only when one of them is null; empty or whitespace
            // strings still go to CreateBasicAuthHeaderValue and meet its guards there.
            return username != null && password != null
                ? new AuthenticationHeaderValue("Basic", CreateBasicAuthHeaderValue(username, password))
                : null;
        }

        private static string CreateBasicAuthHeaderValue(string username, string password)
        {
            Guard.NotNullOrWhiteSpace(username, nameof(username));
            Guard.NotNullOrWhiteSpace(password, nameof(password));

            var credentials = $"{username}:{password}";
            // Joins the credentials with a colon and Base64-encodes their ISO-8859-1 bytes; for
            // username "a" and password "b", "a:b" becomes "YTpi".
            return Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(credentials));
        }

        #region WinGet Methods
        public async Task<List<WinGetPackage>> GetAllWinGetPackagesAsync()
        {
            try
            {
                var request = new HttpRequestMessage(HttpMethod.Get, "/WinGet/Packages");

                var response = await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
                var data = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // A body that deserializes to null, such as the JSON literal null, yields an empty
                // list, so callers never receive null from this method.
                return SimpleJson.DeserializeObject<List<WinGetPackage>>(data) ?? new List<WinGetPackage>();
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException("An error occurred while retrieving WinGet packages.", ex);
            }
        }

        public async Task<WinGetPackage> GetWinGetPackageByPackageIdAsync(string packageId)
        {
            Guard.NotNullOrWhiteSpace(packageId, nameof(packageId));

            try
            {
                // The id is escaped as one path segment, so "Foo Bar/x" is sent as "Foo%20Bar%2Fx"
                // and cannot add extra path segments.
                var request = new HttpRequestMessage(HttpMethod.Get, $"/WinGet/Packages/{Uri.EscapeDataString(packageId)}");

                var response = await SendRequest(request, HttpStatusCode.OK).ConfigureAwait(false);
                var data = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return SimpleJson.DeserializeObject<WinGetPackage>(data);
            }
            catch (Exception ex) when (!(ex is OfficeException))
            {
                throw new OfficeException($"An error occurred while retrieving WinGet package '{packageId}'.", ex);
            }
        }
        #endregion
    }
}
