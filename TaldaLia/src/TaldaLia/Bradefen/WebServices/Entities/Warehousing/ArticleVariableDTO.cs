/*
 * Holds one variable of an article as plain values with no checks. Number is a string, so a value
 * such as 007 keeps its leading zeros.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing;

[DataContract]
public class ArticleVariableDTO : BaseDTO
{
    [DataMember]
    public string Number { get; set; }

    [DataMember]
    public int ArticleI3D { get; set; }

    [DataMember]
    public string VariableText { get; set; }

    [DataMember]
    public int VariableType { get; set; }

    [DataMember]
    public bool VariableClass1 { get; set; }

    [DataMember]
    public bool VariableClass2 { get; set; }

    [DataMember]
    public int Status { get; set; }
}
