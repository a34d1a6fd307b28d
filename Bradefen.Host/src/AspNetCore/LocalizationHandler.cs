/*
 * Sets the current UI culture from the Accept-Language header before the rest of the pipeline
 * runs. The first non-empty header value is lowercased, cut to its first language tag and resolved
 * to a CultureInfo. Resolved cultures are cached in a dictionary shared by all requests.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Linq;
using System.Globalization;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Microsoft.Extensions.Primitives;

namespace Bradefen.Host.AspNetCore;

public static class LocalizationHandler
{
    public static IApplicationBuilder UseLocalization(this IApplicationBuilder app)
    {
        // Captured by the middleware closure, so it lives as long as the pipeline. Tags that fail
        // to resolve are never cached, so they are parsed and looked up again on each request.
        var knownLanguages = new ConcurrentDictionary<string, CultureInfo>();

        return app.Use(async (context, next) =>
        {
            if (context.Request.Headers.TryGetValue("Accept-Language", out var languageHeaders))
            {
                var language = languageHeaders.Where(f => !string.IsNullOrEmpty(f)).FirstOrDefault() ?? string.Empty;

                var culture = GetCachedCulture(knownLanguages, language.ToLower());
                if (culture is not null)
                {
                    // When no tag resolves, the culture is left as it was.
                    CultureInfo.CurrentUICulture = culture;
                }
            }

            await next();
        });
    }

    private static CultureInfo GetCachedCulture(ConcurrentDictionary<string, CultureInfo> knownLanguages, string language)
    {
        if (string.IsNullOrEmpty(language))
        {
            return null;
        }

        var parsedLanguage = ParseHeader(language);

        if (knownLanguages.ContainsKey(parsedLanguage))
        {
            return knownLanguages[parsedLanguage];
        }

        try
        {
            // With predefinedOnly set to true, unknown tags throw CultureNotFoundException, which
            // the empty catch turns into null.
            var culture = CultureInfo.GetCultureInfo(parsedLanguage, true);
            if (culture is not null)
            {
                knownLanguages.TryAdd(parsedLanguage, culture);
                return culture;
            }
        }
        catch
        {
        }

        return null;
    }

    private static string ParseHeader(string languageHeader)
    {
        if (string.IsNullOrWhiteSpace(languageHeader))
        {
            return string.Empty;
        }

        // For "de-de,de;q=0.9,en;q=0.8" this returns "de-de"; quality weights are ignored, so only
        // the first listed tag counts.
        var headerValues = languageHeader.Split(',', StringSplitOptions.RemoveEmptyEntries);

        foreach (var options in headerValues)
        {
            var segments = options.Split(';');
            var language = segments.First();

            if (!string.IsNullOrWhiteSpace(language))
            {
                return language;
            }
        }

        return string.Empty;
    }
}
