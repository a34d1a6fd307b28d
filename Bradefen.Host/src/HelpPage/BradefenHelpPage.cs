/*
 * Registers two GET routes, /Help and /REST/Help, that serve static HTML pages embedded in the
 * assembly. Both routes are added only if the help page switch is on when the mapping runs. Each
 * request picks the method page or the overview page, reads the chosen resource again and writes
 * it out as text/html. The query value is never read or passed on, so any dynamic content must
 * come from the page itself.
 */
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Bradefen.Host.HelpPage.Metadata;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace Bradefen.Host.HelpPage
{
    public static class BradefenHelpPage
    {
        public static void MapBradefenHelpPage(this IEndpointRouteBuilder builder)
        {
            // The setting is read once, when the routes are mapped, so changing it later neither
            // adds nor removes the routes.
            if (!WebServiceConfigHelper.Current.ActivateHelpPage)
            {
                return;
            }

            builder.MapGet("/Help", async context =>
            {
                string html;
                // Only the presence of the key matters: "?method" with no value, or with any
                // value, selects the method page.
                if (context.Request.Query.Keys.Contains("method"))
                {
                    html = await GetHelpPageMethodHtml();
                }
                else
                {
                    html = await GetHelpPageOverviewHtml();
                }

                context.Response.ContentType = "text/html";
                await context.Response.WriteAsync(html);
            });

            // Same handler as /Help; both blocks must be changed together to keep the two paths
            // identical.
            builder.MapGet("/REST/Help", async context =>
            {
                string html;
                if (context.Request.Query.Keys.Contains("method"))
                {
                    html = await GetHelpPageMethodHtml();
                }
                else
                {
                    html = await GetHelpPageOverviewHtml();
                }

                context.Response.ContentType = "text/html";
                await context.Response.WriteAsync(html);
            });
        }

        private static async Task<string> GetHelpPageOverviewHtml()
        {
            // The name must match the embedded resource's manifest name exactly. A missing
            // resource yields a null stream, which the StreamReader constructor rejects with an
            // exception.
            using (var overviewPageStream = typeof(BradefenHelpPage).Assembly.GetManifestResourceStream("Bradefen.Host.HelpPage.HelpPageOverview.html"))
            using (var reader = new StreamReader(overviewPageStream, Encoding.UTF8))
            {
                return await reader.ReadToEndAsync();
            }
        }
        private static async Task<string> GetHelpPageMethodHtml()
        {
            using (var overviewPageStream = typeof(BradefenHelpPage).Assembly.GetManifestResourceStream("Bradefen.Host.HelpPage.HelpPageMethod.html"))
            using (var reader = new StreamReader(overviewPageStream, Encoding.UTF8))
            {
                return await reader.ReadToEndAsync();
            }
        }
    }
}
