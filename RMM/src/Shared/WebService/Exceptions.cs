/*
 * Exceptions raised by SendRequest: one for a failed server status, carrying the server's message,
 * and one for when a ticket is still rejected after logging in again.
 */
using System;

namespace RMM.Shared.WebService
{
    [Serializable]
    public class BradefenServerErrorException : Exception
    {
        public BradefenServerErrorException(string message)
            : base(message)
        { }
    }

    [Serializable]
    public class TicketExpiredAndRefreshFailedException : Exception
    {
        public TicketExpiredAndRefreshFailedException(string message)
            : base("The authentication ticket for the Web-Service expired and logging in again also failed with message: " + message)
        { }
    }
}
