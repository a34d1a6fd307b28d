/*
 * Appends the method and path of every request that passes through it to a text file under the
 * common application data folder, then calls the next middleware. A static semaphore makes the
 * appends run one at a time across all instances, so concurrent requests don't interleave in the
 * file.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Bradefen.Host.AspNetCore
{
    public class MissingEndpointMiddleware
    {
        private readonly RequestDelegate _next;
        /// <summary>
        /// Static, so that one lock covers every middleware instance in the process. Each request
        /// waits for its append before the pipeline continues.
        /// </summary>
        private static readonly SemaphoreSlim _fileLock = new SemaphoreSlim(1, 1);

        public MissingEndpointMiddleware(RequestDelegate next)
        {
            _next = next;
        }

        public async Task InvokeAsync(HttpContext context)
        {
            var endpoint = GetEndpoint(context);

            await LogMissingEndpointsAsync(endpoint);

            await _next(context);
        }

        private string GetEndpoint(HttpContext context)
        {
            // Produces lines such as "GET /api/items".
            return $"{context.Request.Method} {context.Request.Path}";
        }

        private async Task LogMissingEndpointsAsync(string endpoint)
        {
            var filePath = GetMappingsFilePath();
            // Runs outside the lock; CreateDirectory does nothing for a folder that already
            // exists, so two requests racing here both succeed.
            if (! Directory.Exists(Path.GetDirectoryName(filePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            }

            await _fileLock.WaitAsync();
            try
            {
                await File.AppendAllLinesAsync(filePath, new[] { endpoint });
            }
            finally
            {
                _fileLock.Release();
            }
        }

        private string GetMappingsFilePath()
        {
            return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "Zenvirix", "Zenvirix Web-Service", "MissingEndpoints.txt");
        }
    }

    public static class MissingEndpointMiddlewareExtensions
    {
        public static IApplicationBuilder UseMissingEndpointMiddleware(this IApplicationBuilder builder)
        {
            return builder.UseMiddleware<MissingEndpointMiddleware>();
        }
    }
}
