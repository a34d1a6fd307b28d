/*
 * Wraps an authenticated user and an optional ticket to tell which login path was used. A web
 * account on the ticket marks a web account login and a monitoring token marks a token login; only
 * when neither is present does it count as a regular user login.
 */
using Bradefen.Data.Entities.Ticketing;

namespace Bradefen.Data.Entities.Administration.Logins
{
    public class LoggedInUser
    {
        private readonly Ticket _ticket;

        public AppUser User { get; }
        /// <summary>
        /// Prefers the user's own key and falls back to the ticket's, so a web account or token
        /// login without an AppUser still yields a key; if both are missing the result is null.
        /// </summary>
        public int? UserI3D => User?.I3D ?? _ticket?.UserI3D;
        public WebAccount WebAccount => _ticket?.WebAccount;
        public bool IsWebAccountLogin => WebAccount != null;
        public int? MonitoringTokenI3D => _ticket?.MonitoringTokenI3D;
        public bool IsMonitoringTokenLogin => MonitoringTokenI3D != null;
        public bool IsBradefenUserLogin => !IsWebAccountLogin && !IsMonitoringTokenLogin;

        /// <summary>
        /// The ticket defaults to null, and then every ticket-derived value is null and
        /// IsBradefenUserLogin is true.
        /// </summary>
        public LoggedInUser(AppUser user, Ticket ticket = null)
        {
            User = user;
            _ticket = ticket;
        }
    }
}
