/*
 * Holds the value of one custom property on one object, with a separate typed slot for boolean,
 * decimal, integer, date, string, text, byte, image and encrypted data. Create and ToDto copy
 * every field in opposite directions between this contract and the host's
 * ModuleCustomPropertyValueDTO, casting the object kind by its number. HasNoAnswer checks all
 * value slots together and reports whether none of them carries content.
 */
using System;
using System.Runtime.Serialization;

#nullable enable

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionModuleCustomPropertyValueDTO : BaseDTO
    {
        [DataMember]
        public int ModuleCustomPropertyI3D { get; set; }

        [DataMember]
        public int ObjectI3D { get; set; }

        [DataMember]
        public BradefenConnectionBradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember]
        public bool Sealed { get; set; }

        [DataMember]
        public string? ValueEncryptedString { get; set; }

        [DataMember]
        public bool? ValueBoolean { get; set; }

        [DataMember]
        public byte[]? ValueBytes { get; set; }

        [DataMember]
        public byte[]? ValueEncryptedBytes { get; set; }

        [DataMember]
        public byte[]? ValueImage { get; set; }

        [DataMember]
        public decimal? ValueDecimal { get; set; }

        [DataMember]
        public int? ValueInteger { get; set; }

        [DataMember]
        public DateTime? ValueDateTime { get; set; }

        [DataMember]
        public string? ValueString { get; set; }

        [DataMember]
        public string? ValueText { get; set; }

        /// <summary>
        /// Assigns the same fourteen fields plus I3D that ToDto assigns, so a field added to one
        /// method has to be added to the other. Byte arrays are shared with the source, not copied.
        /// </summary>
        public static BradefenConnectionModuleCustomPropertyValueDTO Create(global::Bradefen.Data.WebServices.Administration.Customization.ModuleCustomPropertyValueDTO dto)
        {
            return new BradefenConnectionModuleCustomPropertyValueDTO()
            {
                ModuleCustomPropertyI3D = dto.ModuleCustomPropertyI3D,
                ObjectI3D = dto.ObjectI3D,
                ObjectKind = (BradefenConnectionBradefenObjectKindNumeric)dto.ObjectKind,
                Sealed = dto.Sealed,
                ValueEncryptedString = dto.ValueEncryptedString,
                ValueBoolean = dto.ValueBoolean,
                ValueBytes = dto.ValueBytes,
                ValueEncryptedBytes = dto.ValueEncryptedBytes,
                ValueImage = dto.ValueImage,
                ValueDecimal = dto.ValueDecimal,
                ValueInteger = dto.ValueInteger,
                ValueDateTime = dto.ValueDateTime,
                ValueString = dto.ValueString,
                ValueText = dto.ValueText,

                I3D = dto.I3D
            };
        }

        /// <summary>
        /// Builds the host DTO from this object. ObjectKind goes back by numeric cast, which is the
        /// reverse of Create.
        /// </summary>
        public global::Bradefen.Data.WebServices.Administration.Customization.ModuleCustomPropertyValueDTO ToDto()
        {
            return new global::Bradefen.Data.WebServices.Administration.Customization.ModuleCustomPropertyValueDTO
            {
                ModuleCustomPropertyI3D = this.ModuleCustomPropertyI3D,
                ObjectI3D = this.ObjectI3D,
                ObjectKind = (global::Bradefen.Interfaces.BradefenObjectKindNumeric)this.ObjectKind,
                Sealed = this.Sealed,
                ValueEncryptedString = this.ValueEncryptedString,
                ValueBoolean = this.ValueBoolean,
                ValueBytes = this.ValueBytes,
                ValueEncryptedBytes = this.ValueEncryptedBytes,
                ValueImage = this.ValueImage,
                ValueDecimal = this.ValueDecimal,
                ValueInteger = this.ValueInteger,
                ValueDateTime = this.ValueDateTime,
                ValueString = this.ValueString,
                ValueText = this.ValueText,

                I3D = this.I3D
            };
        }

        /// <summary>
        /// Returns true only when every value slot is empty. The nullable boolean, decimal, integer
        /// and date must lack a value; image and plain byte arrays must be null or zero length; and
        /// the three string slots must be null, empty or whitespace. Encrypted bytes also count as
        /// empty at exactly 16 bytes. For example, ValueBoolean = false gives false, ValueString =
        /// "  " alone gives true, and encrypted bytes of length 16 alone give true but length 17
        /// gives false. Sealed, ObjectKind and the IDs are not consulted.
        /// </summary>
        public bool HasNoAnswer()
        {
            return !ValueBoolean.HasValue
                && !ValueDecimal.HasValue
                && !ValueInteger.HasValue
                && (ValueImage == null || ValueImage.Length == 0)
                && (ValueBytes == null || ValueBytes.Length == 0)
                && (ValueEncryptedBytes == null || ValueEncryptedBytes.Length == 0 || ValueEncryptedBytes.Length == 16)
                && !ValueDateTime.HasValue
                && string.IsNullOrWhiteSpace(this.ValueString)
                && string.IsNullOrWhiteSpace(this.ValueText)
                && string.IsNullOrWhiteSpace(this.ValueEncryptedString);
        }
    }
}
