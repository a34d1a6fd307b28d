using System.Threading;

namespace Bradefen.Common.Users
{
    /// <summary>
    /// The user and ticket the current call runs for. Set once the ticket of a request is checked;
    /// each request (async flow) sees its own values.
    /// </summary>
    public static class LoggedInUserManager
    {
        private static readonly AsyncLocal<int> _appUserI3D = new AsyncLocal<int>();
        private static readonly AsyncLocal<string> _ticket = new AsyncLocal<string>();

        public static int AppUserI3D
        {
            get => _appUserI3D.Value;
            set => _appUserI3D.Value = value;
        }

        public static string Ticket
        {
            get => _ticket.Value;
            set => _ticket.Value = value;
        }
    }
}
