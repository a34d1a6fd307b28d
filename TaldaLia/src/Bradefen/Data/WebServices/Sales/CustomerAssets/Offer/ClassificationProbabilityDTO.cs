/*
 * Name with a nullable Status, declared without the data-contract attributes its siblings use.
 */
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Offer;

public class ClassificationProbabilityDTO : BaseDTO
{
    public string Name { get; set; }

    public int? Status { get; set; }
}
