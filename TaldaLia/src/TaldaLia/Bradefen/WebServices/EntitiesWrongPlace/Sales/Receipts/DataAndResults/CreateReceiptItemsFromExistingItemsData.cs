/*
 * Carries the input for creating receipt items from existing ones: an IgnoreCallbacks flag and two
 * lists. Their element types, InsertReceiptFreeText and UsePickedQuantityFromItem, are the same
 * types that CreateReceiptItemsFromExistingItemsResultDTO returns, so returned entries can be
 * placed into a further request.
 */
using System.Collections.Generic;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.Receipts.DataAndResults;

public class CreateReceiptItemsFromExistingItemsData
{
    public bool IgnoreCallbacks { get; set; }

    public IList<InsertReceiptFreeText> InsertReceiptFreeTexts { get; set; }

    public IList<UsePickedQuantityFromItem> UsePickedQuantityFromItems { get; set; }
}

public class InsertReceiptFreeText
{
    public BradefenObjectKindNumeric ReceiptKind { get; set; }

    public int ReceiptI3D { get; set; }

    public int ReceiptNumber { get; set; }

    public bool InsertFreeText { get; set; }
}

public class UsePickedQuantityFromItem
{
    public BradefenObjectKindNumeric ReceiptKind { get; set; }

    public int ReceiptI3D { get; set; }

    public int ReceiptItemI3D { get; set; }

    public string ArticleCode { get; set; }

    /// <summary>
    /// CurrentQuantity and QuantityPicked are kept side by side, for example 5 against 3, next to
    /// the UseOnlyPickedQuantity flag.
    /// </summary>
    public decimal CurrentQuantity { get; set; }

    public decimal QuantityPicked { get; set; }

    public bool UseOnlyPickedQuantity { get; set; }
}
