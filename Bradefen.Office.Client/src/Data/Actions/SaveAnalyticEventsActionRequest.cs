using System;
using System.Collections.Generic;

namespace Bradefen.Office.Client.Data.Actions
{
    /// <summary>
    /// Request to save analytic events.
    /// </summary>
    public class SaveAnalyticEventsActionRequest
    {
        /// <summary>
        /// The customer identifier.
        /// </summary>
        public Guid? CustomerId { get; set; }

        /// <summary>
        /// The user identifier (product user id for connect).
        /// </summary>
        public Guid UserId { get; set; }

        /// <summary>
        /// The session identifier.
        /// </summary>
        public Guid? SessionId { get; set; }

        /// <summary>
        /// Events to save.
        /// </summary>
        public List<SaveAnalyticEvent> Events { get; set; }
    }

    /// <summary>
    /// An analytic event.
    /// </summary>
    public class SaveAnalyticEvent
    {
        /// <summary>
        /// Name of the event; AnalyticEventsManager rejects null or whitespace names before
        /// creating one.
        /// </summary>
        public string Event { get; set; }

        /// <summary>
        /// Filled with the current local time by AnalyticEventsManager when no date is given.
        /// </summary>
        public DateTimeOffset Date { get; set; }

        /// <summary>
        /// Never null when built by AnalyticEventsManager; an empty dictionary is used instead.
        /// </summary>
        public Dictionary<string, object> Properties { get; set; }
    }
}
