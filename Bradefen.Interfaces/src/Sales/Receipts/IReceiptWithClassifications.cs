/*
 * Receipt with a nullable project end date and optional product group and probability
 * classification keys.
 */
using System;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptWithClassifications : IReceiptBase
    {
        DateTime? ProjectEnd { get; set; }
        int? ProductGroupClassificationI3D { get; set; }
        int? ProbabilityClassificationI3D { get; set; }
    }
}
