/*
 * Serializable filter for checklist template display information by an optional customer I3D.
 */
namespace Bradefen.Interfaces.ChecklistArea
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ChecklistTemplateDisplayInformationFilter
    {
        [DataMember]
        public int? CustomerI3D { get; set; }
    }
}
