using System;
using System.Collections.Generic;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Customization;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.Customization
{
	/// <summary>
	/// 
	/// </summary>
	[DataContract]
	public class ModuleCustomPropertyDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
	{

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public CustomizationDataTypes DataType { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public string Name { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember()]
		public BradefenObjectKindNumeric ObjectKind { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public Nullable<int> ObjectI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public string Category { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public bool Sealable { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public bool IsVisible { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public string ValueMask { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public Nullable<int> SortOrder { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public List<ModuleCustomPropertyPossibleValueDTO> PossibleValues { get; set; }

	}
}
