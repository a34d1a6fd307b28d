/*
 * Describes one field on a self-care form, placed in a grid by Row and Column and linked to its
 * form by SelfCareFormI3D. Choice entries can travel both as ComboboxItemList and as the ListItems
 * string. Answer carries the stored value, and flags control hiding, encryption, mandatory input,
 * sorting and use in a ticket.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Customization;
using Bradefen.Interfaces.SelfCare;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public class SelfCareFormFieldDTO : BaseDTO
    {
        [DataMember()]
        public int SelfCareFormI3D { get; set; }
        [DataMember()]
        public int Row { get; set; }
        [DataMember()]
        public int Column { get; set; }
        [DataMember()]
        public string Label { get; set; }
        [DataMember()]
        public string VariablesName { get; set; }

        [DataMember()]
        public SelfCareFormFieldType SelfCareFormFieldType { get; set; }

        /// <summary>
        /// there is one conbobox item in case with dropdownlist
        /// </summary>
        [DataMember()]
        public ModuleCustomPropertyValueDTO Answer { get; set; }

        [DataMember()]
        public bool HideAnswer { get; set; }

        [DataMember()]
        public bool IsCrypted { get; set; }

        [DataMember()]
        public bool IsMandatory { get; set; }

        /// <summary>
        /// Nullable, so a field may carry no read right at all instead of a default of 0.
        /// </summary>
        [DataMember()]
        public int? ReadRight { get; set; }

        [DataMember()]
        public List<SelfCareFormFieldComboboxItemDTO> ComboboxItemList { get; set; }

        [DataMember()]
        public string ListItems { get; set; }

        [DataMember()]
        public bool SortItemsAlphabetically { get; set; }
        [DataMember()]
        public string Description { get; set; }

        [DataMember()]
        public string AllowedFileTypes { get; set; }

        [DataMember()]
        public bool UseInTicket { get; set; }
        /// <summary>
        /// This attribute applies to MetaData; the blank line after it does not detach it, so
        /// MetaData is still serialized.
        /// </summary>
        [DataMember()]

        public string MetaData { get; set; }
    }
}
