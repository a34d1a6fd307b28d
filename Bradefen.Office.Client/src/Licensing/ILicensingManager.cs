using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bradefen.Office.Client.Licensing
{
    /// <summary>
    /// The checks report failure by throwing OfficeException rather than returning false. Only
    /// LoadLicenseFile is asynchronous; every other member is synchronous.
    /// </summary>
    public interface ILicensingManager
    {
        /// <summary>
        /// Raised for background load failures, which therefore do not surface as exceptions to a
        /// caller.
        /// </summary>
        event EventHandler<LoadLicenseFileInBackgroundFailedEventArgs> LoadLicenseFileInBackgroundFailed;

        /// <summary>
        /// Lädt die Lizenzdatei vom Server und speichert sie.
        /// </summary>
        Task LoadLicenseFile();

        /// <summary>
        /// Stellt fest, ob ein Lizenzierter Hardware-Schlüssel der angegebenen Lizenzgruppe entspricht.
        /// </summary>
        /// <param name="licenseGuid">Die Guid der Lizenz.</param>
        /// <exception cref="OfficeException">Wird ausgelöst wenn die Lizenz nicht gültig ist.</exception>
        void HasLicense(Guid licenseGuid);


        /// <summary>
        /// Überprüft die Lizenz gegen die aktuelle Version und die aktuelle Lizenzanzahl.
        /// </summary>
        /// <exception cref="OfficeException">Wird ausgelöst wenn die Lizenz nicht gültig ist.</exception>
        void CheckLicenseCountAndVersion(Guid licenseGuid, int licenseCountInUse, Version currentVersion);


        /// <summary>
        /// Löst die zulässige Lizenzanzahl für eine Produktlizenz auf und gibt sie zurück.
        /// </summary>
        /// <param name="licenseGuid">Die Guid der Lizenz.</param>
        /// <exception cref="OfficeException">Wird ausgelöst wenn die Lizenz nicht gültig ist.</exception>
        int? GetLicenseCount(Guid licenseGuid);



        /// <summary>
        /// Gibt das Erstellungsdatum der Lizenzdatei zurück.
        /// </summary>
        /// <exception cref="OfficeException">Wird ausgelöst wenn die Lizenz nicht gültig ist.</exception>
        DateTimeOffset GetCreatedAt();



        /// <summary>
        /// Gibt die im System eingetragene Kundennummer zurück.
        /// </summary>
        /// <exception cref="OfficeException">Wird ausgelöst wenn die Lizenz nicht gültig ist.</exception>
        int? GetCompanyNumber();

        /// <summary>
        /// Gibt den Firmennamen der Kundenlizenz zurück.
        /// </summary>
        /// <exception cref="OfficeException">Wird ausgelöst wenn die Lizenz nicht gültig ist.</exception>
        string GetCompanyName();


        /// <summary>
        /// Gibt den Hinweis zurück, der sich im Kommentarfeld der Lizenz befindet.
        /// </summary>
        /// <exception cref="OfficeException">Wird ausgelöst wenn die Lizenz nicht gültig ist.</exception>
        string GetComment();

        /// <summary>
        /// Gibt alle Produkte einer Lizenz zurück.
        /// </summary>
        /// <exception cref="OfficeException">Wird ausgelöst wenn die Lizenz nicht gültig ist.</exception>
        List<LicenseProductInfo> GetProducts();


        /// <summary>
        /// Gibt die derzeitige Lizenzdatei zurück.
        /// </summary>
        /// <exception cref="OfficeException">Wird ausgelöst wenn die Lizenz nicht gültig ist.</exception>
        string GetLicenseFile();
    }
}
