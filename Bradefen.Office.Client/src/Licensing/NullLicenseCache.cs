/*
 * A cache that keeps nothing: writes and resets complete at once and reads always return null, so
 * with it there is no offline fallback.
 */
using System.Threading.Tasks;

namespace Bradefen.Office.Client.Licensing
{
    internal class NullLicenseCache : ILicenseCache
    {
        public Task Update(string license)
        {
            return Task.FromResult<object>(null);
        }

        public Task Reset()
        {
            return Task.FromResult<object>(null);
        }

        public Task<string> GetLicense()
        {
            return Task.FromResult<string>(null);
        }
    }
}
