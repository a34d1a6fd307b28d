/*
 * Data contract carrying one string setting, an OpenAI API key, and not deriving from BaseDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.ArtificialIntelligence
{
	[DataContract]
	public class ArtificialIntelligenceSettingsDTO
	{
		#region Fields

		[DataMember]
		public string OpenAIApiKey { get; set; }
		#endregion
	}
}
