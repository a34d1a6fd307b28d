using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.BusinessPartner.SupplierBooking
{
    /// <summary>
    /// Repräsentiert einen Bestellungs auf der Basis eines Lieferantenangebotes
    /// </summary>
    public class SupplierBookingCompact : BaseEntity
    {
        #region Constructor
        /// <summary>
        /// Standard Constructor
        /// </summary>
        public SupplierBookingCompact()
        {
            // Starts with an empty list so callers can add positions without a null check; a
            // setter may still replace it with null.
            Items = new List<SupplierBookingItemCompact>();
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// State
        /// </summary>
        public virtual int State { get; set; }

        /// <summary>
        /// Bestellungsnummer
        /// </summary>
        public virtual int Number { get; set; }

        /// <summary>
        /// Document Direction
        /// </summary>
        public virtual int DocDirI3D { get; set; }

        /// <summary>
        /// Auftragsbestätigungsnummer
        /// </summary>
        public virtual string OrderConfirmationNumber { get; set; }

        /// <summary>
        /// Lieferanten I3D
        /// </summary>
        public virtual int SupplierI3D { get; set; }

        /// <summary>
        /// Empfänger
        /// </summary>
        public virtual string Reciever { get; set; }

        /// <summary>
        /// Fracht
        /// </summary>
        public virtual decimal Freight { get; set; }

        /// <summary>
        /// Summe netto
        /// </summary>
        public virtual decimal NetPrice { get; set; }

        /// <summary>
        /// Notiz
        /// </summary>
        public virtual string AdditionalText { get; set; }

        /// <summary>
        /// Datum
        /// </summary>
        public virtual DateTime Date { get; set; }

        /// <summary>
        /// Version
        /// </summary>
        public virtual int Version { get; set; }

        /// <summary>
        /// Endversion?
        /// </summary>
        public virtual bool FinalVersion { get; set; }

        /// <summary>
        /// Lieferdatum
        /// </summary>
        public virtual DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// Zahlungskondition als Text
        /// </summary>
        public virtual string PaymentConditionText { get; set; }

        /// <summary>
        /// Creationdate
        /// </summary>
        public virtual DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Ersteller
        /// </summary>
        public virtual int CreatorI3D { get; set; }

        /// <summary>
        /// Positions for the booking
        /// </summary>
        public virtual IList<SupplierBookingItemCompact> Items { get; set; }

        #endregion
    }
}
