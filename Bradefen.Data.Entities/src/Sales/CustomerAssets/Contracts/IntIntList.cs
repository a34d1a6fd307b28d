/*
 * Pairs an int ID with an int value.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class IntIntList
{
    [DataMember]
    public int ID { get; set; }
    [DataMember]
    public int Value { get; set; }
}
