/*
 * Represents one batch of external articles for a contract. Its positions list stays null until
 * assigned, and the head keeps its own Imported flag.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class ContractExternalArticleImportHead : BaseEntity
{
    public DateTime Date { get; set; }
    public int ContractI3D { get; set; }
    public string CustomerName { get; set; }
    public string ExternalSource { get; set; }
    public bool Imported { get; set; }
    public IList<ContractExternalArticleImportPositions> ContractExternalArticleImportPositions { get; set; }
}
