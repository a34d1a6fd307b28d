/*
 * Carries one goods intake entry with quantities, dates, EK and Freight as decimal. Unlike its
 * neighbours it does not derive from BaseEntity, so it has none of BaseEntity's members.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement;

public class ArticleIntakeHistory
{
    public int Number { get; set; }
    public int Version { get; set; }
    public int KreditorI3D { get; set; }
    public string? Recipient { get; set; }
    public string? Manufacturer { get; set; }
    public string? ManufacturerCode { get; set; }
    /// <summary>
    /// DeliveryDate, CreationDate and ChangeDate are non-nullable and read DateTime.MinValue when
    /// unset.
    /// </summary>
    public DateTime DeliveryDate { get; set; }
    public decimal OrderQuantity { get; set; }
    public decimal Quantity { get; set; }
    public decimal Booked { get; set; }
    public decimal Intake { get; set; }
    public DateTime CreationDate { get; set; }
    public DateTime ChangeDate { get; set; }
    public decimal EK { get; set; }
    public decimal Freight { get; set; }
}
