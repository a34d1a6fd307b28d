/*
 * Flattens one order position: article, position, text, codes, warehouse and place, plus float
 * quantities for stock, amount, done, missing and OAmount.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing.Commissioning.Mapping;

[Serializable]
public class ArticelPositionMapping : BaseEntity
{
    public int OrderHeadI3D { get; set; }
    public int ArticelI3D { get; set; }
    /// <summary>
    /// These quantities are float, which keeps only about seven significant digits, so large or
    /// finely divided values may round.
    /// </summary>
    public float MainStorageStockQuantity { get; set; }
    public bool IsBarcodeMandatory { get; set; }
    public float MissingAmount { get; set; }
    public float Amount { get; set; }
    public float Done { get; set; }
    public int Position { get; set; }
    public string? Text { get; set; }
    public string? ManufacturerCode { get; set; }
    public string? ArticleCode { get; set; }
    public float OAmount { get; set; }
    public string? Warehouse { get; set; }
    public string? WarehousePlace { get; set; }

    public DateTime? DateOfDelivery { get; set; }
}
