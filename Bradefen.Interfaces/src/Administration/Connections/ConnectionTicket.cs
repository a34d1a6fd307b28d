namespace Bradefen.Interfaces.Administration.Connections
{
    /// <summary>
    /// Ticket for connection
    /// </summary>
    public class ConnectionTicket
    {
        /// <summary>
        /// Ticket id
        /// </summary>
        public string TicketID { get; set; }

        /// <summary>
        /// Application type
        /// </summary>
        public string Application { get; set; }

        /// <summary>
        /// User type
        /// </summary>
        public string User { get; set; }

        /// <summary>
        /// Device type
        /// </summary>
        public string Device { get; set; }
    }
}
