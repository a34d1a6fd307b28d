/*
 * Carries a list of CalcI3Ds and an asset kind, with no serialization attributes.
 */
using System.Collections.Generic;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	public class WriteSupplierOrderPerBranchExportDateRequest
	{
		public List<int> CalcI3Ds { get; set; }

		public BradefenObjectKindNumeric AssetKind { get; set; }
	}
}
