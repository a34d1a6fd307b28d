/*
 * Represents a single barcode with its state, creator, creation time, code, article, storage
 * location and a set of nullable ids and numbers for related records. Because it is marked
 * obsolete in favour of BarCode2, referencing it elsewhere produces a compiler warning, and it is
 * Serializable. CreatorSign is computed from the creator employee, and StorageName from the
 * secondary stock.
 */
using System;
using Bradefen.Common.Content.Data.Attributes;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Merchandise.Articles;
using Bradefen.Data.Entities.Warehousing.Barcode2;
using Bradefen.Interfaces.Logistics.Warehousing;
using Bradefen.Interfaces.Warehousing;

namespace Bradefen.Data.Entities.Warehousing
{

    [Obsolete("This class is obsolete. Use BarCode2 instead.")]
    [Serializable]
    public class BarCode : BaseEntity
    {
        #region Properties

        public virtual int State { get; set; }

        public virtual EmployeeCompact CreatedFrom { get; set; }

        /// <summary>
        /// CreatorSign returns null when CreatedFrom is null, through the null-conditional
        /// operator. The setter is empty, so assigning to it has no effect and the value always
        /// comes from CreatedFrom.
        /// </summary>
        public virtual string CreatorSign
        {
            get { return CreatedFrom?.ShortSign; }
            set { }
        }

        public virtual DateTime CreatedAt { get; set; }

        /// <summary>
        /// Code is the only property in this class marked LogMandatory.
        /// </summary>
        [LogMandatory]
        public virtual string Code { get; set; }

        public virtual string Description { get; set; }

        public virtual Article Article { get; set; }

        public virtual int? VerlustInventurI3D { get; set; }

        public virtual int? SNPartsList { get; set; }

        public virtual int? OwnerPosI3D { get; set; }

        /// <summary>
        /// Code identifieret den Barcode eindeutig
        /// </summary>
        public virtual int SystemIdentNr { get; set; }

        /// <summary>
        /// AufPosI3D
        /// </summary>
        public virtual int? AufPosI3D { get; set; }

        /// <summary>
        /// Wareanummer für Auftrag
        /// </summary>
        public virtual int? OrderNumber { get; set; }

        /// <summary>
        /// LIEFPOSI3D
        /// </summary>
        public virtual int? LiefPosI3D { get; set; }

        /// <summary>
        /// LieferscheinNr
        /// </summary>
        public virtual int? DeliveryListNumber { get; set; }

        /// <summary>
        /// RECHPOSI3D
        /// </summary>
        public virtual int? RechPosI3D { get; set; }

        /// <summary>
        /// RECH-NR
        /// </summary>
        public virtual int? InvoiceNumber { get; set; }

        /// <summary>
        /// Geräteposition des Barcodes aus machnismen mit Geräteverwaltung
        /// </summary>
        public virtual int? GeraetePosI3D { get; set; }

        /// <summary>
        /// Stammkopfnummer bei Geräteverwaltung
        /// </summary>
        public virtual int? GeraeteKopfNummer { get; set; }

        /// <summary>
        /// Bestellposition bei Geraeten
        /// </summary>
        public virtual int? BestPosI3D { get; set; }

        /// <summary>
        /// SecondaryStock is typed as the IStock interface, so any implementation can be attached.
        /// </summary>
        public virtual IStock SecondaryStock { get; set; }

        /// <summary>
        /// StorageName has no setter. With no SecondaryStock it returns the fixed text
        /// "Hauptlager"; otherwise it returns the stock's Caption, which may itself be null.
        /// </summary>
        public virtual string StorageName
        {
            get { return SecondaryStock == null ? "Hauptlager" : SecondaryStock.Caption; }
        }

        #endregion
    }
}
