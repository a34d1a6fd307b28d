using System;

namespace Bradefen.Office.Client.Analytics.Events
{
    /// <summary>
    /// Analytics settings that stay writable until Freeze runs. After that, every setter throws
    /// OfficeException.
    /// </summary>
    public class AnalyticEventsManagerSettings
    {
        private bool _isFrozen;
        private OfficeClient _client;
        private CustomerId _customerId;
        private UserId _userId;
        private Guid _sessionId;

        /// <summary>
        /// Erzeugt Standard AnalyticEventsManagerSettings
        /// </summary>
        public AnalyticEventsManagerSettings()
        {
            // Clear the flag before the property setters below run, because they call
            // CheckNotFrozen.
            _isFrozen = false;
            // The defaults give a new client and a random session. Only UserId has no usable
            // default, so Validate fails until it is set.
            Client = new OfficeClient();
            SessionId = Guid.NewGuid();
        }

        /// <summary>
        /// Die Client-Instanz, über die die Metrik-Events an den Server geschickt werden.
        /// </summary>
        public OfficeClient Client
        {
            get
            {
                return _client;
            }
            set
            {
                CheckNotFrozen();
                _client = value;
            }
        }

        /// <summary>
        /// Die ID des Kunden, von dem die Metrik-Events geschickt werden.
        /// </summary>
        public CustomerId CustomerId
        {
            get
            {
                return _customerId;
            }
            set
            {
                CheckNotFrozen();
                _customerId = value;
            }
        }

        /// <summary>
        /// Die ID des Windows Benutzers, von dem die Metrik-Events kommen.
        /// </summary>
        public UserId UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                CheckNotFrozen();
                _userId = value;
            }
        }

        /// <summary>
        /// Eindeutige Id für die derzeitige Session, um Events gruppieren zu können falls mehrere von dem selben Windows User im gleichen Zeitraum kommen (z.B. bei Remote Desktop).
        /// </summary>
        public Guid SessionId
        {
            get
            {
                return _sessionId;
            }
            set
            {
                CheckNotFrozen();
                _sessionId = value;
            }
        }

        /// <summary>
        /// CustomerId is not checked here and may stay null.
        /// </summary>
        internal void Validate()
        {
            if (Client == null)
            {
                throw new OfficeException("Invalid Client. Has to be not null.");
            }
            if (SessionId == Guid.Empty)
            {
                throw new OfficeException("Invalid SessionId. Has to be not default GUID.");
            }
            // The overloaded == treats null as equal only to null, so this catches an unset UserId
            // before ActualGuid is read.
            if (UserId == null || UserId.ActualGuid == Guid.Empty)
            {
                throw new OfficeException("Invalid UserId. Has to be not null and not default GUID.");
            }
        }

        internal void Freeze()
        {
            _isFrozen = true;
        }

        /// <summary>
        /// Every setter calls this first, so a frozen instance can no longer change any value.
        /// </summary>
        private void CheckNotFrozen()
        {
            if (_isFrozen)
            {
                throw new OfficeException("Die AnalyticEventsManagerSettings können nicht mehr geändert werden sobald ein AnalyticEventsManager damit erstellt wurde.");
            }
        }
    }
}
