/*
 * Holds one value of a form field's combobox item list, exchanged as a data contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public class SelfCareFormFieldComboboxItemDTO : BaseDTO
    {
        [DataMember()]
        public string ComboboxItemValue { get; set; }
    }
}
