/*
 * Carries one application group's Name as a serializable data contract.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration;

[DataContract]
public class AppGroupDTO : BaseDTO
{
    [DataMember]
    public string Name { get; set; }
}
