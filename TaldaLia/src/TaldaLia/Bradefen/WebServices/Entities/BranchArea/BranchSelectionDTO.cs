/*
 * Data contract with just a branch number and name, a much smaller shape than BranchDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.BranchArea
{
    [DataContract]
    public class BranchSelectionDTO
    {
        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
