using System.Threading.Tasks;

namespace Bradefen.Office.Client.Licensing
{
    /// <summary>
    /// Holds one license file as text. Update stores it, Reset clears it, GetLicense returns it.
    /// </summary>
    public interface ILicenseCache
    {
        /// <summary>
        /// Speichert die angegebene Lizenzdatei im Cache.
        /// </summary>
        Task Update(string license);
    
        /// <summary>
        /// Löscht die gesamten zwischengespeicherten Lizenzen.
        /// </summary>
        Task Reset();

        /// <summary>
        /// Gibt die zwischengespeicherte Lizenz zurück.
        /// </summary>
        Task<string> GetLicense();
    }
}
