/*
 * Holds two switches for exporting receipts to Excel. Both are plain bools, so an unset instance
 * has both of them false.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ExcelExport
{
    [DataContract]
    public class ReceiptExcelExportSettings
    {
        [DataMember]
        public bool ShowPositionOnly
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowWithoutPurchasePrice
        {
            get;
            set;
        }
    }
}
