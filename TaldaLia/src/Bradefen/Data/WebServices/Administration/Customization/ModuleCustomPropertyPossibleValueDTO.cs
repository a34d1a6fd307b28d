using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.Customization
{
	/// <summary>
	/// 
	/// </summary>
	[DataContract]
	public class ModuleCustomPropertyPossibleValueDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
	{

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public string Value { get; set; }
		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public bool IsVisible { get; set; }

	}
}
