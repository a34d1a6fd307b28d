/*
 * Carries the list view of a material group: its state, number, name, blanket flag and secondary
 * groups as name-only previews, sent as a data contract on top of BaseDTO.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Merchandise.MaterialGroups
{
  /// <summary>
  ///   MaterialGroupPreviewDTO class
  /// </summary>
  [DataContract]
  public class MaterialGroupPreviewDTO : BaseDTO
  {
    [DataMember]
    public int State { get; set; }
    [DataMember]
    public int MaterialGroupID { get; set; }
    [DataMember]
    public string Name { get; set; }
    [DataMember]
    public bool IsBlanketMaterialGroup { get; set; }
    [DataMember]
    public IList<SecondaryMaterialGroupPreviewDTO> SecondaryMaterialGroups { get; set; }
  }
}
