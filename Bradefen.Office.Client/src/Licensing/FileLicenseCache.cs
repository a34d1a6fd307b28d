/*
 * Stores one license text in a file and runs every read, overwrite and delete through a
 * single-permit semaphore, so calls on the same instance never overlap. The short constructor
 * builds the path under the common application data folder as company, then product, then
 * License.lic. The path constructor creates the folder at once. Update replaces the whole file and
 * ignores write failures, Reset deletes it, and GetLicense returns its text, or null when the file
 * is absent or unreadable.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Bradefen.Office.Client.Licensing
{
    public class FileLicenseCache : ILicenseCache
    {
        /// <summary>
        /// One permit, so at most one of the three operations runs at a time; it does not
        /// coordinate separate instances or processes.
        /// </summary>
        private readonly SemaphoreSlim _lock;

        private readonly string _filePath;

        public FileLicenseCache(string companyName, string productName)
            : this(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), companyName, productName, "License.lic"))
        {

        }

        public FileLicenseCache(string filePath)
        {
            _lock = new SemaphoreSlim(1, 1);

            _filePath = filePath;

            // Creating the directory up front lets Update open the file without further checks;
            // this throws if the folder cannot be created.
            Directory.CreateDirectory(Path.GetDirectoryName(_filePath));
        }

        public async Task Update(string license)
        {
            // Checked before the lock is taken, so a blank license throws without waiting.
            Guard.NotNullOrWhiteSpace(license, nameof(license));

            await _lock.WaitAsync().ConfigureAwait(false);
            try
            {
                // FileMode.Create truncates an existing file, so the new text fully replaces the
                // old one.
                using (var stream = File.Open(_filePath, FileMode.Create))
                using (var writer = new StreamWriter(stream, Encoding.UTF8))
                {
                    await writer.WriteAsync(license).ConfigureAwait(false);
                }
            }
            catch (Exception)
            {
                //Do nothing
            }
            finally
            {
                _lock.Release();
            }
        }

        public async Task Reset()
        {
            await _lock.WaitAsync().ConfigureAwait(false);
            try
            {
                // Deleting a file that does not exist is not an error; any other failure
                // propagates after the lock is released.
                File.Delete(_filePath);
            }
            finally 
            {
                _lock.Release();
            }
        }

        public async Task<string> GetLicense()
        {
            await _lock.WaitAsync().ConfigureAwait(false);
            try
            {
                if (!File.Exists(_filePath))
                {
                    return null;
                }

                using (var stream = File.OpenRead(_filePath))
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                {
                    return await reader.ReadToEndAsync().ConfigureAwait(false);
                }
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                _lock.Release();
            }
        }
    }
}
