/*
 * Named import setting with a default flag, a leaf index, start and end cell indexes and custom
 * gateway definitions, which stay null until assigned.
 */
using System.Collections.Generic;
using Bradefen.Data.Entities.Gateway;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Projects;

public class ProjectPriceImport : BaseEntity
{
	public bool IsDefault { get; set; }
	public string Name { get; set; }
	public int TableLeafIndex { get; set; }
	public int StartCellIndex { get; set; }
	public int EndCellIndex { get; set; }
	public IList<CustomGatewayDefinition> CustomGatewayDefinitions { get; set; }
}
