/*
 * Records one history entry for a BarCode2: the date, the editing employee, the state, a text, and
 * an optional object id, number and version. It derives from PersistedEntity with its own I3D and
 * is Serializable.
 */
using System;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.Entities.Warehousing.Barcode2;
using Bradefen.Interfaces.Warehousing;

namespace Bradefen.Data.Entities.Warehousing
{

    [Serializable]
    public class BarCodeHistory : PersistedEntity
    {
        #region Properties

        public virtual int I3D { get; set; }

        /// <summary>
        /// State is a nullable int kept beside the BarcodeState object below. They are separate
        /// properties, so nothing here keeps them consistent.
        /// </summary>
        public virtual int? State { get; set; }

        public virtual BarCode2 Barcode { get; set; }

        public virtual DateTime Date { get; set; }

        public virtual EmployeeCompact Editor { get; set; }

        public virtual BarcodeState BarcodeState { get; set; }

        public virtual string Text { get; set; }

        public virtual int? ObjectI3D { get; set; }

        public virtual int? ObjectNumber { get; set; }

        public virtual int? Version { get; set; }

        #endregion
    }
}
