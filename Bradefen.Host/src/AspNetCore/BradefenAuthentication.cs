/*
 * Registers "Ticket" as the default authentication scheme and binds it to
 * TicketAuthenticationHandler with default scheme options, returning the builder for further
 * chaining.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.DependencyInjection;
using NLog.Targets;

namespace Bradefen.Host.AspNetCore
{
    public static class BradefenAuthentication
    {
        public static AuthenticationBuilder AddBradefenTicketAuthentication(this IServiceCollection self)
        {
            return self.AddAuthentication("Ticket")
                .AddScheme<AuthenticationSchemeOptions, TicketAuthenticationHandler>("Ticket", null);
        }
    }
}
