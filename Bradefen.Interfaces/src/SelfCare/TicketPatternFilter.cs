using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SelfCare
{
  /// <summary>
  /// Serialized filter for ticket patterns; the nullable flags and the type can each be left null.
  /// </summary>
  [DataContract]
  public class TicketPatternFilter
  {
    /// <summary>
    /// When null, filter is ignored, if false, only non selfcareenabled are returned,
    /// if true, only selfcareenabled ticketpatterns are returned.
    /// </summary>
    [DataMember]
    public bool? IsActive { get; set; }

    [DataMember]
    public List<int> TicketPatternI3Ds { get; set; }

    [DataMember]
    public List<int> ArticleI3Ds { get; set; }

    [DataMember]
    public List<int> MaterialGroupI3Ds { get; set; }

    [DataMember]
    public List<int> SecondaryMaterialGroupI3Ds { get; set; }

    [DataMember]
    public List<int> CustomerI3Ds { get; set; }

    [DataMember]
    public List<int> AccountCustomFilterI3Ds { get; set; }

    [DataMember]
    public bool? WithOutSelfCareFormFields { get; set; }

    [DataMember]
    public TicketPatternType? TicketPatternType { get; set; }
  }
}
