/*
 * Marks an NTP entry. All of its data comes from the network-structure base.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
	[DataContract]
	public class NetworkStructureDataNTPDTO : NetworkStructureDataDTO
	{
	}

}
