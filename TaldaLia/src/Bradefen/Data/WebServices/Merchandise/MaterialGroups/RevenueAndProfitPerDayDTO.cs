using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Merchandise.MaterialGroups
{
  /// <summary>
  ///   RevenueAndProfitPerDayDTO class
  /// </summary>
  /// <remarks>Class contains the needed information for the RevenueAndProfit Report</remarks>
  [DataContract]
  public class RevenueAndProfitPerDayDTO
  {
    /// <summary>
    ///   Gets the Date
    /// </summary>
    [DataMember]
    public virtual DateTime Date { get; set; }

    /// <summary>
    ///   Gets the Revenue
    /// </summary>
    [DataMember]
    public virtual decimal Revenue { get; set; }

    /// <summary>
    ///   Gets the Profit
    /// </summary>
    [DataMember]
    public virtual decimal Profit { get; set; }
  }
}
