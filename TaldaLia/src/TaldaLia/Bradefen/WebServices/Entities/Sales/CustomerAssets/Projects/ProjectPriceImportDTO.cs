using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Gateway;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Projects
{
	/// <summary>
	/// DataTransferObject for Import Definition of ProjectPrices
	/// </summary>
	[DataContract]
	public class ProjectPriceImportDTO : BaseDTO
	{
		/// <summary>
		/// Flag if definition is default definition for this import
		/// </summary>
		[DataMember] public bool IsDefault { get; set; }

		/// <summary>
		/// Name of the Definition
		/// </summary>
		[DataMember] public string Name { get; set; }

		/// <summary>
		/// Table Index in the File
		/// </summary>
		[DataMember] public int TableLeafIndex { get; set; }

		/// <summary>
		/// Column Index in the File for the first cell
		/// </summary>
		[DataMember] public int StartCellIndex { get; set; }

		/// <summary>
		/// Columns Index in the File for the last cell
		/// </summary>
		[DataMember] public int EndCellIndex { get; set; }

		/// <summary>
		/// List of LinkAdapterDefinitions
		/// </summary>
		[DataMember] public IList<CustomGatewayDefinitionDTO> CustomGatewayDefinitions { get; set; }
	}
}
