/*
 * Data contract carrying a single checklist setting, IsChecklistConverted, which is false unless
 * set.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.BradefenChecklist
{
    [DataContract]
    public class BradefenChecklistSettingsDTO
    {
        [DataMember]
        public bool IsChecklistConverted { get; set; }
    }
}
