/*
 * Flattens an order header into number, date, creator, customer, consignee, delivery address and
 * three delivery flags. Date is a string, not a DateTime, so its format is whatever the source
 * supplies.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing.Commissioning.Mapping;

[Serializable]
public class ArticelHeaderMapping : BaseEntity
{
    public int? Number { get; set; }
    public string? Date { get; set; }
    public string? Provision { get; set; }
    public string? Creator { get; set; }
    public string? CustomerNumber { get; set; }
    public string? Consignee { get; set; }
    public string? DeliveryAdress { get; set; }
    public string? CustomerName { get; set; }
    public bool ConsingmentCompleted { get; set; }
    public bool IsDirectDelivery { get; set; }
    public bool IsPartDelivery { get; set; }
}
