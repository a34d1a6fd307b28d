/*
 * Serves an HTML page embedded in this assembly at the root path, reading the resource again as
 * UTF-8 on every GET.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace Bradefen.Host.AspNetCore;

public static class BradefenWelcomePage
{
    public static void MapBradefenWelcomePage(this IEndpointRouteBuilder builder)
    {        
        builder.MapGet("/", async (context) =>
        {
            context.Response.ContentType = "text/html";
            await context.Response.WriteAsync(await GetWelcomePageHtml());
        });
    }

    private static async Task<string> GetWelcomePageHtml()
    {
        // The name must match the manifest resource name exactly; otherwise the stream is null and
        // the StreamReader constructor throws.
        using var welcomePageStream = typeof(BradefenWelcomePage).Assembly.GetManifestResourceStream("Bradefen.Host.AspNetCore.WelcomePageZenvirix.html");
        using var reader = new StreamReader(welcomePageStream, Encoding.UTF8);

        return await reader.ReadToEndAsync();
    }
}
