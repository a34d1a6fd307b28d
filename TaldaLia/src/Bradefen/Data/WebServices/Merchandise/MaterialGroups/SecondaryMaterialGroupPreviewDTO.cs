/*
 * Carries only the name of a secondary material group on top of BaseDTO, nested in
 * MaterialGroupPreviewDTO.SecondaryMaterialGroups.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Merchandise.MaterialGroups
{
  /// <summary>
  ///   SecondaryMaterialGroupPreviewDTO class
  /// </summary>
  [DataContract]
  public class SecondaryMaterialGroupPreviewDTO : BaseDTO
  {
    [DataMember]
    public string Name { get; set; }
  }
}
