/*
 * Report row for one barcode on a receipt position, with its warehouse and current state. Most
 * properties carry a Description label and the REPORT category through System.ComponentModel
 * attributes.
 */
using System.ComponentModel;

namespace Bradefen.Data.Entities.Sales.Report.CustomerAssets
{
    public class ReportReceiptBarcode
    {
        [Description("Position ID")]
        [Category("REPORT")]
        public int PosI3D { get; set; }

        [Description("Barcode ID")]
        [Category("REPORT")]
        public int BarcodeI3D { get; set; }

        /// <summary>
        /// Unlike the other properties here, the two warehouse fields have no Description or
        /// Category attributes.
        /// </summary>
        public int? WarehouseI3D { get; set; }
        public string WarehouseCaption { get; set; }

        [Description("Barcode")]
        [Category("REPORT")]
        public string BarcodeCaption { get; set; }

        [Description("Barcode Status")]
        [Category("REPORT")]
        public string CurrentBarcodeState { get; set; }

        [Description("Aktive")]
        [Category("REPORT")]
        public bool IsActive { get; set; }
    }
}
