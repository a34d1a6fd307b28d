/*
 * Report row with a receipt head's amounts for one tax rate: net, tax and gross, keyed by HeadI3D.
 */
using System.ComponentModel;

namespace Bradefen.Data.Entities.Sales.Report.CustomerAssets
{
    public class ReportReceiptHeadPrice
    {
        [Description("Belegkopf ID")]
        [Category("REPORT")]
        public int HeadI3D { get; set; }

        [Description("MWST Satz")]
        [Category("REPORT")]
        public decimal TaxRate { get; set; }

        [Description("Netto")]
        [Category("REPORT")]
        public decimal NetPrice { get; set; }

        [Description("MWST")]
        [Category("REPORT")]
        public decimal TaxPrice { get; set; }

        /// <summary>
        /// Set independently; with net 100.00 and tax 19.00, gross is 119.00 only if it was set
        /// that way.
        /// </summary>
        [Description("Brutto")]
        [Category("REPORT")]
        public decimal GrossPrice { get; set; }
    }
}
