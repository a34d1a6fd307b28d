/*
 * Pairs an int ID with a DateTime value for data contract serialization.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

[DataContract]
public class IntDateList
{
    [DataMember]
    public int ID { get; set; }
    [DataMember]
    public DateTime Value { get; set; }
}
