/*
 * Authenticates ASP.NET Core requests by a ticket string read from the access_token query
 * parameter or, failing that, from a Bearer Authorization header. The ticket is checked through
 * TicketBL in a fresh BLSession, and only a lookup with Success status yields a principal. That
 * principal carries the ticket itself as its NameIdentifier claim and no other user data.
 */
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Logins;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Linq;
using System.Security.Claims;
using System.Text.Encodings.Web;
using System.Threading.Tasks;

namespace Bradefen.Host.AspNetCore
{
    public class TicketAuthenticationHandler : AuthenticationHandler<AuthenticationSchemeOptions>
    {
        public TicketAuthenticationHandler(IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger, UrlEncoder encoder)
            : base(options, logger, encoder)
        { }

        protected override async Task<AuthenticateResult> HandleAuthenticateAsync()
        {
            var ticket = GetTicket();
            if (string.IsNullOrWhiteSpace(ticket))
            {
                return AuthenticateResult.Fail("No authentication ticket found.");
            }

            var valid = await ValidateTicket(ticket);
            if (!valid)
            {
                return AuthenticateResult.Fail("Invalid authentication ticket.");
            }

            var claims = new[] {
                new Claim(ClaimTypes.NameIdentifier, ticket)
            };
            var identity = new ClaimsIdentity(claims, Scheme.Name);
            var principal = new ClaimsPrincipal(identity);
            var result = new AuthenticationTicket(principal, Scheme.Name);

            return AuthenticateResult.Success(result);
        }

        private async Task<bool> ValidateTicket(string ticket)
        {
            using var session = new BLSession();
            var ticketBl = session.GetBL<TicketBL>();
            var ticketResult = await ticketBl.GetTicket(ticket);
            // Any status other than Success, whatever message the lookup carried, becomes false
            // and so the generic invalid-ticket failure.
            return ticketResult.Status == Interfaces.BL.ResultStatus.Success;
        }

        private string GetTicket()
        {
            // The query string is tried first, so a request with both a non-blank access_token and
            // an Authorization header authenticates with the query value; blank results fall
            // through to the next source.
            Func<string>[] getters = new Func<string>[]
            {
                () => GetTicketFromQueryString(),
                () => GetTicketFromHeader()
            };

            foreach (var getter in getters)
            {
                var ticket = getter();
                if (string.IsNullOrWhiteSpace(ticket))
                {
                    continue;
                }

                return ticket;
            }

            return null;
        }

        private string GetTicketFromQueryString()
        {
            // StringValues converts implicitly to string: null when the key is absent, the single
            // value, or the values joined by commas when the parameter repeats.
            return Request.Query["access_token"];
        }

        private string GetTicketFromHeader()
        {
            var authorization = Request.Headers["Authorization"].FirstOrDefault();
            if (string.IsNullOrWhiteSpace(authorization))
            {
                return null;
            }

            // Splitting on a single space means "Bearer abc" yields abc, while "Bearer" alone or
            // "Bearer  abc" with two spaces gives a part count other than two and so no ticket.
            var parts = authorization.Split(' ');
            if (parts.Length != 2)
            {
                return null;
            }

            if (!parts[0].Equals("Bearer", System.StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            return parts[1];
        }
    }
}
