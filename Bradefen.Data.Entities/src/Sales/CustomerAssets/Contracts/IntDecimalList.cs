/*
 * Pairs an int ID with a decimal value, both serialized as data members.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

[DataContract]
public class IntDecimalList
{
    [DataMember]
    public int ID { get; set; }
    [DataMember]
    public decimal Value { get; set; }
}
