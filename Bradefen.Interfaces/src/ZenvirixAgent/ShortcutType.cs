using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ZenvirixAgent
{
    /// <summary>
    /// The numbers are explicit, so stored or transmitted values stay stable; never renumber
    /// existing members.
    /// </summary>
    [DataContract]
    /// <summary>
    /// Der Typ einer Verknüpfung auf dem Zenvirix Agent
    /// </summary>
    public enum ShortcutType
    {
        /// <summary>
        /// Beliebiger Hyperlink (zB https://google.at, file:///C:\Program Files)
        /// </summary>
        [EnumMember]
        Hyperlink = 0,
        /// <summary>
        /// Inventur starten (statische Inventur "start_inventory")
        /// </summary>
        [EnumMember]
        StartInventory = 1,
        /// <summary>
        /// Mitteilung anzeigen
        /// </summary>
        [EnumMember]
        Text = 2,
        /// <summary>
        /// E-Mail-Adresse
        /// </summary>
        [EnumMember]
        Email = 3
    }
}
