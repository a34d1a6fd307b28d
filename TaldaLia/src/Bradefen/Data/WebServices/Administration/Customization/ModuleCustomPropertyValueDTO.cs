/*
 * Carries one stored value of a module custom property for a given object, with a separate
 * nullable slot for each value type, plus its sealed flag and object kind. HasNoAnswer inspects
 * all slots together to decide whether any of them holds a value.
 */
using System;
using System.Runtime.Serialization;

using Bradefen.Interfaces;

namespace Bradefen.Data.WebServices.Administration.Customization
{
	/// <summary>
	/// 
	/// </summary>
	[DataContract]
	public class ModuleCustomPropertyValueDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
	{
		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int ModuleCustomPropertyI3D { get; set; }
		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public int ObjectI3D { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public BradefenObjectKindNumeric ObjectKind { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public bool Sealed { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public String ValueEncryptedString { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public Boolean? ValueBoolean { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public byte[] ValueBytes { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public byte[] ValueEncryptedBytes { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public byte[] ValueImage { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public Decimal? ValueDecimal { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public Int32? ValueInteger { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public DateTime? ValueDateTime { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public String ValueString { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[DataMember]
		public String ValueText { get; set; }

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public bool HasNoAnswer()
		{
			// Every slot must be empty for true: nullables without a value, byte arrays null or
			// zero-length, strings null or whitespace-only. ValueEncryptedBytes also counts as
			// empty at exactly 16 bytes. A zero is still an answer: ValueInteger = 0 has a value,
			// so the result is false.
			if (!ValueBoolean.HasValue &&
				!ValueDecimal.HasValue &&
				!ValueInteger.HasValue &&
				(ValueImage == null || ValueImage.Length == 0) &&
				(ValueBytes == null || ValueBytes.Length == 0) &&
				(ValueEncryptedBytes == null || ValueEncryptedBytes.Length == 0 || ValueEncryptedBytes.Length == 16) &&
				!ValueDateTime.HasValue &&
				string.IsNullOrWhiteSpace(ValueString) &&
				string.IsNullOrWhiteSpace(ValueText) &&
				string.IsNullOrWhiteSpace(ValueEncryptedString)
				)
			{
				// No slot carried content, so the property counts as unanswered.
				return true;
			}

			// At least one slot holds something, even false or 0.
			return false;
		}
	}
}
