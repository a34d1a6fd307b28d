/*
 * Plain, non-serialized holder for one barcode row: its id, optional warehouse and owner barcode
 * ids, the two captions, the current barcode state and an active flag.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
  using Bradefen.Interfaces.Warehousing;

    public class ReceiptItemBarcode
  {
    public int BarcodeI3D { get; set; }

    public int? WarehouseI3D { get; set; }

    public int? OwnerBarcodeI3D { get; set; }

    public string WarehouseCaption { get; set; }

    public string BarcodeCaption { get; set; }

    public BarcodeState CurrentBarcodeState { get; set; }

    public bool IsActive { get; set; }
  }
}
