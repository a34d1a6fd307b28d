/*
 * Text block group holding a Name and a State; both properties are virtual so subclasses can
 * override them.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Customers.TextBlock;

[DataContract]
public class BusinessTextBlockGroupDTO : BaseDTO
{
    [DataMember]
    public virtual string Name { get; set; }

    [DataMember]
    public virtual int State { get; set; }
}
