/*
 * Groups fixed values under one outer class as nested structs of constants and nested enums, so
 * callers reach them as Constants.Asset.State.ACTIVE or Constants.CustomerClientLinkState.Active.
 * Because the int and string members are const, their values are compiled into each calling
 * assembly, so a change here only reaches code that is rebuilt against it.
 */
namespace Bradefen.Common
{
    /// <summary>
    ///     Zentrale Klassen für alle festen und von Abwendungen verwendeten Werte in der gesamten Anwendung
    /// </summary>
    public class Constants
    {
        #region Assets

        /// <summary>
        ///     Contains all constants for u assets, EXEPMT 'Laufzettel'
        /// </summary>
        public struct Asset
        {
            /// <summary>
            /// Asset states are plain ints 1 to 3 rather than an enum, so stored numbers compare
            /// directly against these constants; a new state needs a value not yet taken.
            /// </summary>
            public struct State
            {
                public const int ACTIVE = 1;
                public const int CLOSED = 2;
                public const int HASINVOICE = 3;
            }
        }

        #endregion

        #region Customer-Client-Link
        /// <summary>
        /// DeleteRequested is negative, so it sits below Inactive (0) and Active (1); any numeric
        /// ordering or comparison of these states depends on that layout.
        /// </summary>
        public enum CustomerClientLinkState
        {
            DeleteRequested = -1,

            Inactive = 0,

            Active = 1

        }
        #endregion

        #region Helpdesk-History-Constants

        /// <summary>
        /// German label texts for helpdesk history actions; the text itself is the value, so
        /// editing any wording changes what every comparison against it matches.
        /// </summary>
        public struct HelpdeskHistoryAction
        {
            public const string ACTION = "Aktion";
            public const string CLOSED = "Beendet";
            public const string CREATED_SERVICE_ORDER = "Serviceauftrag erstellt";
            public const string CREATED_DELIVERYLLIST = "Lieferschein erstellt";
            public const string CREATED_INVOISE = "Rechnung erstellt";
            public const string CREATED_OFFER = "Angebot erstellt";
            public const string DUE_DATE = "Fälligkeitsdatum";
            public const string EMAIL_TO_CUSTOMER = "E-Mail an Kunde";
            public const string EMAIL_TO_ADVISER = "E-Mail an Bearbeiter";
            public const string EMAIL_TO_RESPONSIBLE = "E-Mail an Verantwortlichen";
            public const string EMAIL_TO_OTHER = "Email an ...";
            public const string FORWARDED = "Weiterleitung";
            public const string SUPPORT_LEVEL = "Support-Level";
            public const string HELPDESK_TIMER_DELETED = "Zeit gelöscht";
            public const string TICKET_TIMER_REFERENCE_TO_ORDER_ITEM_CREATED = "Zeit Referenz erstellt";
            public const string TICKET_TIMER_REFERENCE_TO_ORDER_ITEM_DELETED = "Zeit Referenz entfernt";
            public const string MODIFIED_BY_CUSTOMER = "Vom Kunden geändert";
            public const string FORMS_RECEIVED = "Formulardaten erhalten";
        }

        #endregion

        #region MonitoringTypes

        /// <summary>
        /// No explicit values are given, so members are numbered 0 to 3 in declaration order;
        /// inserting or reordering a member shifts the numbers of the ones after it.
        /// </summary>
        public enum MonitoringTypes
        {
            GFI,
            Nable,
            Invenigate,
            Text
        }

        #endregion

        #region UniversalAttribute-Constants
        /// <summary>
        /// ORDER and INVOICE are 1 and 4; the values in between are not defined here.
        /// </summary>
        public struct UAConstants
        {
            public const int ORDER = 1;
            public const int INVOICE = 4;
        }
        #endregion
    }
}
