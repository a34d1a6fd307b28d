using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bradefen.Office.Client.Analytics.Events
{
    public interface IAnalyticEventsManager
    {
        /// <summary>
        /// Fügt Events zum Sammeln hinzu.
        /// </summary>
        /// <param name="eventName">Der Name des Event.</param>
        /// <param name="properties">Dictionary mit zusätzlichen Eigenschaften.</param>
        /// <param name="date">Das Datum, wann das Event aufgetreten ist. Wird null übergeben, wird das aktuelle Datum verwendet.</param>
        void Add(string eventName, DateTimeOffset? date = default, Dictionary<string, object> properties = null);

        /// <summary>
        /// Sendet die gesammelten Events zum Server.
        /// </summary>
        Task FlushEvents();
    }

}
