/*
 * Buffers analytic events in memory and sends them as one batch through the client held in the
 * settings. Add appends an event, using the current local time when no date is given and an empty
 * dictionary when no properties are given. FlushEvents snapshots and clears the buffer, then sends
 * the snapshot with the customer, session and user ids taken from the settings.
 */
using Bradefen.Office.Client.Data.Actions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bradefen.Office.Client.Analytics.Events
{
    public class AnalyticEventsManager : IAnalyticEventsManager
    {
        private readonly List<SaveAnalyticEvent> _events;

        public AnalyticEventsManagerSettings Settings { get; }

        public AnalyticEventsManager(AnalyticEventsManagerSettings settings)
        {
            Guard.NotNull(settings, nameof(settings));
            settings.Validate();
            settings.Freeze();
            _events = new List<SaveAnalyticEvent>();
            Settings = settings;
        }

        public void Add(string eventName, DateTimeOffset? date = default, Dictionary<string, object> properties = null)
        {
            Guard.NotNullOrWhiteSpace(eventName, nameof(eventName));

            _events.Add(new SaveAnalyticEvent
            {
                Event = eventName,
                Date = date ?? DateTimeOffset.Now,
                Properties = properties ?? new Dictionary<string, object>(),
            });
        }

        public async Task FlushEvents()
        {
            // Copying and clearing before the send means events added during the await land in the
            // new buffer, and events already copied are not put back if the send throws.
            var events = _events.ToList();
            _events.Clear();
            // An empty buffer returns without calling the client.
            if (!events.Any())
            {
                return;
            }
            // UserId.ActualGuid throws if UserId is null; this relies on settings validation requiring
            // it.
            var request = new SaveAnalyticEventsActionRequest
            {
                CustomerId = Settings.CustomerId,
                SessionId = Settings.SessionId,
                UserId = Settings.UserId.ActualGuid,
                Events = events,
            };
            await Settings.Client.SaveAnalyticEvents(request).ConfigureAwait(false);
        }
    }
}
