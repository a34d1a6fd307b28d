/*
 * Flattens one order position with AufKopfI3D, Pos, ArtikelI3D, codes and texts. amount and
 * deliveriyAmount are int, while commissionated is float and can hold fractions.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing.Commissioning.Mapping;

[Serializable]
public class PositionMapping : BaseEntity
{
    public int AufKopfI3D { get; set; }
    public int Pos { get; set; }
    public int ArtikelI3D { get; set; }
    public int amount { get; set; }
    public float commissionated { get; set; }
    public int deliveriyAmount { get; set; }
    public string? ManufacturerCode { get; set; }
    public string? Code { get; set; }
    public string? producerCode { get; set; }
    public string? text { get; set; }
    public string? extraText { get; set; }
}
