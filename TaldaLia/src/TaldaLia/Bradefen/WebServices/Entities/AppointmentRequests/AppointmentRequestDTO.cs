using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.AppointmentRequests;

using Bradefen.Interfaces;
using Bradefen.Interfaces.AppointmentRequests;

namespace TaldaLia.Bradefen.WebServices.Entities.AppointmentRequests
{
    /// <summary>
    /// An appointment request; Guid is the external key, while the I3D keys stay internal.
    /// </summary>
    [DataContract]
    public class AppointmentRequestDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// Identifikator welcher nach außen kommuniziert wird.
        /// </summary>
        [DataMember]
        public Guid Guid { get; set; }

        /// <summary>
        /// ObjectI3D and ObjectKind together identify the linked object and are both nullable.
        /// </summary>
        [DataMember]
        public int? ObjectI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }

        [DataMember]
        public int? EmployeeI3D { get; set; }

        /// <summary>
        /// Ansprache.
        /// </summary>
        [DataMember]
        public int? SalutationI3D { get; set; }

        /// <summary>
        /// Terminvorschlag 1 (Startdatum).
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public int? AddressContactI3D { get; set; }

        /// <summary>
        /// E-Mail.
        /// </summary>
        [DataMember]
        public string ContactEmail { get; set; }

        /// <summary>
        /// Kunde.
        /// </summary>
        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// Vor- und Nachname des Kunden.
        /// </summary>
        [DataMember]
        public string ContactName { get; set; }

        /// <summary>
        /// Interne Notiz (falls die Person über einen anderen Mitarbeiter übermittelt wurde)
        /// </summary>
        [DataMember]
        public string InternalNote { get; set; }

        /// <summary>
        /// Betreffzeile der E-Mail.
        /// </summary>
        [DataMember]
        public string Subject { get; set; }

        /// <summary>
        /// Body der E-Mail.
        /// </summary>
        [DataMember]
        public string Body { get; set; }

        /// <summary>
        /// Veranstaltungsort.
        /// </summary>
        [DataMember]
        public string Place { get; set; }

        /// <summary>
        /// Nachricht vom Kunden. Wird in die Tagebuchnotiz übernommen.
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// The current state of the request.
        /// </summary>
        [DataMember]
        public AppointmentRequestState RequestState { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public DateTime ChangedDate { get; set; }

        /// <summary>
        /// Can be null or empty; the proposals refer back through AppointmentRequestI3D.
        /// </summary>
        [DataMember]
        public List<AppointmentProposalDTO> AppointmentProposals { get; set; }

        #endregion Properties
    }
}
