using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Enthält Informationen zum aktuell letzen Prüfungsergebnis der Gesundheit
    /// der Geräte.
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceCheckStatusDTO : BaseDTO
    {
        /// <summary>
        /// A row number taken from the query result, used for ordering or paging. It is not an
        /// identifier.
        /// </summary>
        [DataMember]
        public long Row { get; set; }
        
        /// <summary>
        /// Die ID des Checks.
        /// </summary>
        [DataMember]
        public int CheckID { get; set; }

        /// <summary>
        /// Die ID des Geräts, für welches die
        /// Prüfung ausgeführt wurde.
        /// </summary>
        [DataMember]
        public int DeviceID { get; set; }

        /// <summary>
        /// Der Name des Geräts.
        /// </summary>
        [DataMember]
        public string DeviceName { get; set; }

        /// <summary>
        /// Der Name des durchgeführten Checks.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Welcher Typ von Gesundheitscheck
        /// wurde durchgeführt, referenziert
        /// der ENUM <see cref="TaldaLia.Bradefen.WebServices.Entities.HealthCheckType"/>
        /// </summary>
        [DataMember]
        public int CheckType { get; set; }

        /// <summary>
        /// Das Ergebnis des durchgeführten Checks.
        /// </summary>
        [DataMember]
        public string State { get; set; }

        /// <summary>
        /// A string, so the format is set by the sender and is not parsed here.
        /// </summary>
        [DataMember]
        public string CheckRunDate { get; set; }

        /// <summary>
        /// Sent next to Name. Both are serialized, so do not merge them without changing the
        /// contract.
        /// </summary>
        [DataMember]
        public string CheckName { get; set; }

        /// <summary>
        /// Wenn der Check im Zusammenhang mit einem
        /// Gerät ausgeführt wird, dann gibt diese Eigenschaft
        /// an, ob dieses gerade online ist.
        /// <value>True => Online, False => Offline, NULL => nicht mit Gerät in Zusammenhang.</value>
        /// </summary>
        [DataMember]
        public bool? IsOnline { get; set; }

        /// <summary>
        /// Text as delivered, with no duration parsing.
        /// </summary>
        [DataMember]
        public string DeviceUptime { get; set; }

        /// <summary>
        /// The number of tickets linked to this status row.
        /// </summary>
        [DataMember]
        public int HelpdeskTicketCount { get; set; }
    }
}
